// Example: plays the engine's part.
using UnityEngine;

public class Example {
	/// <summary>
	/// Components are added in this order, and GetComponent returns the first match, so the
	/// SpriteRenderer is the Renderer that Main and the tests read.
	/// </summary>
	public static GameObject Build(float scrollSpeed, float rotation) {
		GameObject o = new GameObject();
		o.AddComponent<SpriteRenderer>();
		o.AddComponent<Animator>();
		o.AddComponent<BackgroundScroll>().scrollSpeed = scrollSpeed;
		o.AddComponent<CharacterProgressScript>();
		AnimationSwitcher s = o.AddComponent<AnimationSwitcher>();
		s.rotation = rotation;
		// Eight distinct controllers let a caller tell which one was chosen by reference.
		// Array.IndexOf in Main prints -1 if none matches.
		for (int i = 0; i < 8; i++) s.animators[i] = new();
		o.AddComponent<KillSelf>();
		return o;
	}

	public static void Frame(GameObject o, float t) {
		o.SendMessage("Start");
		Time.time = Time.timeSinceLevelLoad = t;
		o.SendMessage("Update");
	}

	/// <summary>
	/// The arguments are scroll speed, time in seconds, then rotation, so a[1] goes to Frame.
	/// </summary>
	static void Main(string[] a) {
		GameObject o = Build(float.Parse(a[0]), float.Parse(a[2]));
		Frame(o, float.Parse(a[1]));
		Material m = o.GetComponent<Renderer>().material;
		Console.WriteLine("offset " + m.mainTextureOffset.x + ", _Cutoff " + m.floats["_Cutoff"] + ", override " + Array.IndexOf(o.GetComponent<AnimationSwitcher>().animators, o.GetComponent<Animator>().runtimeAnimatorController));
		o.SendMessage("OnDisable");
		o.GetComponent<KillSelf>().die();
		Console.WriteLine("offset " + m.mainTextureOffset.x + ", destroyed " + o.destroyed);
	}
}

// Stand-in for the Unity engine: only what src/ calls.
using System.Reflection;

namespace UnityEngine;

public class Component {
	public GameObject gameObject;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	public static void DestroyObject(GameObject o) => o.destroyed = true;
}
public class MonoBehaviour : Component {}
public class GameObject {
	public bool destroyed;
	List<Component> components = new();
	public T AddComponent<T>() where T : Component, new() {
		T c = new T { gameObject = this };
		components.Add(c);
		return c;
	}
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	/// <summary>
	/// A message with no receiving method is skipped silently here, whereas Unity's SendMessage by
	/// default logs an error when nothing receives it.
	/// </summary>
	public void SendMessage(string name) {
		foreach (Component c in components)
			c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
	}
}
public class Renderer : Component { public Material material = new(); }
public class SpriteRenderer : Renderer {}
public class Material {
	public Vector2 mainTextureOffset;
	public Dictionary<string, float> floats = new();
	public void SetFloat(string name, float value) => floats[name] = value;
}
public struct Vector2 {
	public float x, y;
	public Vector2(float x, float y) { this.x = x; this.y = y; }
}
public static class Mathf {
	public const float PI = MathF.PI;
	public static float Repeat(float t, float length) => t - Floor(t / length) * length;
	public static float Floor(float f) => MathF.Floor(f);
}
public static class Time { public static float time, timeSinceLevelLoad; }
public class AnimatorOverrideController {}
public class Animator : Component { public AnimatorOverrideController runtimeAnimatorController; }
public class RequireComponent : Attribute { public RequireComponent(Type t) {} }

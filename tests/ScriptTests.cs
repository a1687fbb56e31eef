/*
 * Builds a fresh object for each test, since xUnit creates a new class instance for each one, with
 * scroll speed 0.25 and rotation 0. Each test then drives frames and checks what a component did.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {
	GameObject o = Example.Build(0.25f, 0);

	[Fact]
	public void BackgroundScrollWrapsAndRestores() {
		o.SendMessage("OnDisable");
		Material m = o.GetComponent<Renderer>().material;
		m.mainTextureOffset = new Vector2(0.2f, 0.7f);
		Example.Frame(o, 5);
		// 0.25 times 5 is 1.25, which is expected to wrap to 0.25 while y stays.
		Assert.Equal(new Vector2(0.25f, 0.7f), m.mainTextureOffset);
		o.SendMessage("OnDisable");
		Assert.Equal(new Vector2(0.2f, 0.7f), m.mainTextureOffset);
	}

	[Fact]
	public void CutoffRepeatsEveryTenSeconds() {
		Example.Frame(o, 13);
		// 13 seconds should repeat to 3.
		Assert.Equal(3 / 10.1f, o.GetComponent<SpriteRenderer>().material.floats["_Cutoff"]);
	}

	[Theory]
	[InlineData(100, 2)]
	[InlineData(-100, 6)]
	public void AnimationSwitcherPicksSector(float rotation, int index) {
		o.GetComponent<AnimationSwitcher>().rotation = rotation;
		Example.Frame(o, 0);
		Assert.Same(o.GetComponent<AnimationSwitcher>().animators[index], o.GetComponent<Animator>().runtimeAnimatorController);
	}

	[Fact]
	public void DieDestroysGameObject() {
		o.GetComponent<KillSelf>().die();
		Assert.True(o.destroyed);
	}
}

// Small working replacement for LeanTween, the tweening library, which no registry serves: linear
// tweens of an object's local x or of a RawImage's colour over game time, once, clamped (snap back
// and run again) or ping-pong, for ever or until cancelled. They advance each frame by Time.deltaTime
// in the Update of a hidden object ("~LeanTween") kept over level loads; a tween whose object was
// destroyed stops.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LeanTween : MonoBehaviour
{
	static readonly List<LTDescr> tweens = new List<LTDescr> ();
	static GameObject runner;

	public static LTDescr moveLocalX (GameObject gameObject, float to, float time)
	{
		Transform t = gameObject.transform;
		float from = t.localPosition.x;
		return Add (gameObject, time, r => t.localPosition = new Vector3 (from + (to - from) * r, t.localPosition.y, t.localPosition.z));
	}

	public static LTDescr color (RectTransform rectTransform, Color to, float time)
	{
		RawImage image = rectTransform.GetComponent<RawImage> ();
		Color from = image.color;
		return Add (rectTransform.gameObject, time, r => image.color = new Color (
			from.r + (to.r - from.r) * r, from.g + (to.g - from.g) * r, from.b + (to.b - from.b) * r, from.a + (to.a - from.a) * r));
	}

	/// <summary>Stops every tween of the object where it stands.</summary>
	public static void cancel (GameObject gameObject)
	{
		tweens.RemoveAll (tween => tween.target == gameObject);
	}

	static LTDescr Add (GameObject target, float time, Action<float> apply)
	{
		if (runner == null || runner.destroyed) {
			runner = new GameObject ("~LeanTween");
			runner.AddComponent<LeanTween> ();
			DontDestroyOnLoad (runner);
		}
		LTDescr tween = new LTDescr (target, time, apply);
		tweens.Add (tween);
		return tween;
	}

	void Update ()
	{
		foreach (LTDescr tween in tweens.ToArray ())
			if (!tween.Step (Time.deltaTime))
				tweens.Remove (tween);
	}
}

public class LTDescr
{
	enum Loop { Once, Clamp, PingPong }

	internal readonly GameObject target;
	readonly float time;
	readonly Action<float> apply;
	Loop loop;
	float passed;

	internal LTDescr (GameObject target, float time, Action<float> apply)
	{
		this.target = target;
		this.time = time;
		this.apply = apply;
	}

	public LTDescr setLoopClamp ()
	{
		loop = Loop.Clamp;
		return this;
	}

	public LTDescr setLoopPingPong ()
	{
		loop = Loop.PingPong;
		return this;
	}

	/// <summary>Advances the tween; false once it has ended or its object is gone.</summary>
	internal bool Step (float deltaTime)
	{
		if (target.destroyed)
			return false;
		passed += deltaTime;
		float r = passed / time;
		if (loop == Loop.Once && r >= 1) {
			apply (1);
			return false;
		}
		apply (loop == Loop.PingPong ? 1 - Math.Abs (r % 2 - 1) : r % 1);
		return true;
	}
}

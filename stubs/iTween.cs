// Stand-in for iTween (a tween plug-in of the host engine): MoveFrom and RotateBy as the samples
// call them, done over time by a behaviour on the object, with the eases and loops they name.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeOutExpo, easeInOutExpo }
	public enum LoopType { none, loop, pingPong }

	Vector3 from, to;
	bool rotate, isLocal, forward = true;
	float time, elapsed;
	EaseType ease = EaseType.easeOutExpo;
	LoopType loop = LoopType.none;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	/// <summary>Puts the object at the given x, y, z at once and tweens it back to where it stood.</summary>
	public static void MoveFrom(GameObject target, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.Read(args);
		tween.to = tween.Position;
		tween.from = new Vector3(Get(args, "x", tween.to.x), Get(args, "y", tween.to.y), Get(args, "z", tween.to.z));
		tween.Position = tween.from;
	}

	/// <summary>Turns the object by the given fractions of a full turn about each axis.</summary>
	public static void RotateBy(GameObject target, Vector3 amount, float time)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.rotate = true;
		tween.time = time;
		tween.from = target.transform.eulerAngles;
		tween.to = tween.from + amount * 360;
	}

	void Read(Hashtable args)
	{
		time = Get(args, "time", 1);
		isLocal = args.ContainsKey("islocal") && (bool)args["islocal"];
		if (args.ContainsKey("easetype")) ease = (EaseType)args["easetype"];
		if (args.ContainsKey("looptype")) loop = (LoopType)args["looptype"];
	}

	static float Get(Hashtable args, string key, float otherwise) { return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise; }

	Vector3 Position
	{
		get { return isLocal ? transform.localPosition : transform.position; }
		set { if (isLocal) transform.localPosition = value; else transform.position = value; }
	}

	void Update()
	{
		elapsed = Math.Min(elapsed + Time.deltaTime, time);
		float t = Ease(time <= 0 ? 1 : elapsed / time);
		Vector3 a = forward ? from : to, b = forward ? to : from;
		Vector3 value = a + (b - a) * t;
		if (rotate) transform.eulerAngles = value; else Position = value;
		if (elapsed < time) return;
		if (loop == LoopType.none) { Destroy(this); return; }
		elapsed = 0;
		if (loop == LoopType.pingPong) forward = !forward;
	}

	float Ease(float t)
	{
		switch (ease)
		{
			case EaseType.linear: return t;
			case EaseType.easeOutExpo: return t >= 1 ? 1 : 1 - (float)Math.Pow(2, -10 * t);
			default:
				if (t <= 0 || t >= 1) return t <= 0 ? 0 : 1;
				return t < 0.5f ? (float)Math.Pow(2, 20 * t - 10) / 2 : (2 - (float)Math.Pow(2, -20 * t + 10)) / 2;
		}
	}
}

// Replacement for the iTween tween library, which no registry serves: MoveTo, ScaleTo, RotateTo
// and FadeTo with Hash arguments, as the game scripts call them. Own code. Each call queues one
// tween that waits out its delay, takes the current value as its start, eases to the target on
// scaled time and writes exactly the target on its last step; it dies with its object.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween
{
	public enum EaseType { linear, easeInSine, easeOutSine, easeInOutSine, easeInBack, easeOutBounce, easeInOutBounce }

	enum Kind { Move, Scale, Rotate, Fade }

	static readonly List<iTween> tweens = new List<iTween>();

	readonly GameObject target;
	readonly Kind kind;
	readonly Hashtable args;
	readonly double begin;
	readonly float time;
	readonly EaseType ease;
	bool started;
	Vector3 from;
	float fromAlpha;

	static iTween()
	{
		Engine.stepTweens = Step;
	}

	iTween(GameObject target, Kind kind, Hashtable args)
	{
		this.target = target;
		this.kind = kind;
		this.args = args;
		begin = Engine.now + Number(args, "delay", 0);
		time = Number(args, "time", 1);
		ease = args.ContainsKey("easetype") ? (EaseType)args["easetype"] : EaseType.easeOutSine;
		tweens.Add(this);
	}

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) { new iTween(target, Kind.Move, args); }
	public static void ScaleTo(GameObject target, Hashtable args) { new iTween(target, Kind.Scale, args); }
	public static void RotateTo(GameObject target, Hashtable args) { new iTween(target, Kind.Rotate, args); }
	public static void FadeTo(GameObject target, Hashtable args) { new iTween(target, Kind.Fade, args); }

	static float Number(Hashtable args, string key, float fallback)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
	}

	static void Step()
	{
		foreach (iTween t in tweens.ToArray())
			if (t.target.destroyed || t.Advance()) tweens.Remove(t);
	}

	/// <summary>Moves the value on to this frame's point of the curve; true once the target is written.</summary>
	bool Advance()
	{
		if (Engine.now < begin - 1e-9) return false;
		if (!started)
		{
			started = true;
			from = Value;
			fromAlpha = kind == Kind.Fade && target.guiTexture != null ? target.guiTexture.color.a : 0;
		}
		float progress = time <= 0 ? 1 : (float)Math.Min(1, (Engine.now - begin) / time);
		bool done = progress >= 1 - 1e-6;
		float k = done ? 1 : Eased(ease, progress);
		if (kind == Kind.Fade)
		{
			if (target.guiTexture == null) return true;
			float alpha = Number(args, "alpha", 0);
			Color c = target.guiTexture.color;
			c.a = done ? alpha : fromAlpha + (alpha - fromAlpha) * k;
			target.guiTexture.color = c;
			return done;
		}
		Vector3 v = from;
		v.x = Axis("x", from.x, k, done);
		v.y = Axis("y", from.y, k, done);
		v.z = Axis("z", from.z, k, done);
		Value = v;
		return done;
	}

	float Axis(string key, float start, float k, bool done)
	{
		if (!args.ContainsKey(key)) return start;
		float end = Number(args, key, 0);
		return done ? end : start + (end - start) * k;
	}

	Vector3 Value
	{
		get
		{
			Transform t = target.transform;
			if (kind == Kind.Scale) return t.localScale;
			if (kind == Kind.Rotate) return t.localEulerAngles;
			return args.ContainsKey("islocal") && (bool)args["islocal"] ? t.localPosition : t.position;
		}
		set
		{
			Transform t = target.transform;
			if (kind == Kind.Scale) t.localScale = value;
			else if (kind == Kind.Rotate) t.localEulerAngles = value;
			else if (args.ContainsKey("islocal") && (bool)args["islocal"]) t.localPosition = value;
			else t.position = value;
		}
	}

	static float Eased(EaseType ease, float p)
	{
		switch (ease)
		{
			case EaseType.easeInSine: return 1 - (float)Math.Cos(p * Math.PI / 2);
			case EaseType.easeOutSine: return (float)Math.Sin(p * Math.PI / 2);
			case EaseType.easeInOutSine: return (float)(1 - Math.Cos(p * Math.PI)) / 2;
			case EaseType.easeInBack: return p * p * (2.70158f * p - 1.70158f);
			case EaseType.easeOutBounce: return Bounce(p);
			case EaseType.easeInOutBounce: return p < 0.5f ? (1 - Bounce(1 - 2 * p)) / 2 : (1 + Bounce(2 * p - 1)) / 2;
			default: return p;
		}
	}

	/// <summary>Falls to 1 and bounces three times, each bounce lower.</summary>
	static float Bounce(float p)
	{
		const float n = 7.5625f, d = 2.75f;
		if (p < 1 / d) return n * p * p;
		if (p < 2 / d) { p -= 1.5f / d; return n * p * p + 0.75f; }
		if (p < 2.5 / d) { p -= 2.25f / d; return n * p * p + 0.9375f; }
		p -= 2.625f / d;
		return n * p * p + 0.984375f;
	}
}

// Stand-in for the iTween tween library, written from this project's calls alone: MoveTo tweens an
// object's y, FadeTo its alpha. Step plays the engine's frames, moving every running tween on.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween {
	static readonly List<iTween> running = new List<iTween>();
	readonly GameObject target;
	readonly bool fade;
	readonly float to, time, delay;
	readonly string easetype;
	float from, elapsed;
	bool started;

	iTween(GameObject target, bool fade, Hashtable args) {
		this.target = target;
		this.fade = fade;
		to = Convert.ToSingle(args[fade ? "alpha" : "y"]);
		time = Convert.ToSingle(args["time"]);
		delay = Convert.ToSingle(args["delay"]);
		easetype = args["easetype"] as string;
	}

	// Pairs the arguments as key, value; keys are read regardless of case.
	public static Hashtable Hash(params object[] args) {
		var table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) { running.Add(new iTween(target, false, args)); }

	public static void FadeTo(GameObject target, Hashtable args) { running.Add(new iTween(target, true, args)); }

	// Tweens move in the order they were made, so where two of one value overlap, the one that ends
	// last leaves its target.
	public static void Step(float seconds) {
		foreach (var tween in running.ToArray()) {
			tween.elapsed += seconds;
			if (tween.elapsed < tween.delay) continue;
			if (!tween.started) { tween.from = tween.Value; tween.started = true; }
			float done = tween.time > 0 ? Math.Min(1, (tween.elapsed - tween.delay) / tween.time) : 1;
			tween.Value = done < 1 ? tween.from + (tween.to - tween.from) * Ease(tween.easetype, done) : tween.to;
			if (done == 1) running.Remove(tween);
		}
	}

	static float Ease(string easetype, float t) {
		switch (easetype) {
			case "easeInExpo": return (float)Math.Pow(2, 10 * (t - 1));
			case "easeOutExpo": return 1 - (float)Math.Pow(2, -10 * t);
			default: return t;
		}
	}

	float Value {
		get { return fade ? target.guiTexture.color.a : target.transform.position.y; }
		set { if (fade) target.guiTexture.color.a = value; else target.transform.position.y = value; }
	}
}

// Replacement for the iTween tweening library, written from its callers: Hash, and MoveTo on x with
// the two eases they name. A tween is a component of the moved object that removes itself when done.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
	public enum EaseType { easeInOutSine, spring }

	Hashtable args;
	float from, elapsed;

	// Key/value pairs; a key matches whatever its case.
	public static Hashtable Hash (params object[] args) {
		var hash = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	// Moves x from where it stands to args["x"] over args["time"] seconds of game time.
	public static void MoveTo (GameObject target, Hashtable args) {
		var tween = target.AddComponent<iTween> ();
		tween.args = args;
		tween.from = tween.position.x;
	}

	bool local { get { return Equals (args["islocal"], true); } }
	Vector3 position {
		get { return local ? transform.localPosition : transform.position; }
		set { if (local) transform.localPosition = value; else transform.position = value; }
	}

	void Update () {
		elapsed += Time.deltaTime;
		float to = Convert.ToSingle (args["x"]);
		float t = Math.Min (elapsed / Convert.ToSingle (args["time"]), 1);
		Vector3 p = position;
		// The last step lands exactly on the target.
		p.x = t < 1 ? from + (to - from) * Ease ((EaseType) args["easetype"], t) : to;
		position = p;
		if (t < 1)
			return;
		gameObject.components.Remove (this);
		if (args["oncomplete"] != null)
			gameObject.SendMessage ((string) args["oncomplete"]);
	}

	static float Ease (EaseType ease, float t) {
		if (ease == EaseType.spring)
			// Overshoots the target and settles back on it.
			return (float) (1 - Math.Cos (t * Math.PI * 2.3) * Math.Pow (1 - t, 2));
		return (float) (1 - Math.Cos (t * Math.PI)) / 2;
	}
}

// Stand-in for iTween, the tweening plug-in, which can't be had here: a small working replacement
// for the two calls the scripts make. MoveBy moves transform.position by x and y, ScaleTo brings
// localScale to x and y, over "time" seconds after "delay", as a coroutine on the target. Keys may be
// in any case. Every easeType is taken as linear. loopType "pingpong" goes there and back until the
// object is destroyed; any other runs once.
using System;
using System.Collections;
using System.Globalization;
using UnityEngine;

public class iTween : MonoBehaviour {

	public static Hashtable Hash (params object[] args)
	{
		Hashtable hash = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i < args.Length; i += 2)
			hash [args [i]] = args [i + 1];
		return hash;
	}

	public static void MoveBy (GameObject target, Hashtable args)
	{
		Tween (target, args, true);
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		Tween (target, args, false);
	}

	static void Tween (GameObject target, Hashtable args, bool move)
	{
		bool pingpong = "pingpong".Equals (args ["looptype"] as string, StringComparison.OrdinalIgnoreCase);
		Engine.Print (string.Format (CultureInfo.InvariantCulture, "{0} {1} {2}, {3} in {4} s after {5} s{6}", target.name,
			move ? "moves by" : "scales to", Number (args, "x", 0), Number (args, "y", 0), Number (args, "time", 1), Number (args, "delay", 0), pingpong ? ", ping-pong" : ""));
		iTween tween = target.AddComponent<iTween> ();
		tween.StartCoroutine (tween.Run (args, move, pingpong));
	}

	static float Number (Hashtable args, string key, float otherwise)
	{
		return args.ContainsKey (key) ? Convert.ToSingle (args [key], CultureInfo.InvariantCulture) : otherwise;
	}

	IEnumerator Run (Hashtable args, bool move, bool pingpong)
	{
		float time = Number (args, "time", 1);
		yield return new WaitForSeconds (Number (args, "delay", 0));
		Transform t = gameObject.transform;
		Vector3 from = move ? t.position : t.localScale;
		Vector3 to = move ? new Vector3 (from.x + Number (args, "x", 0), from.y + Number (args, "y", 0), from.z)
			: new Vector3 (Number (args, "x", from.x), Number (args, "y", from.y), from.z);
		float begin = Engine.time;
		while (true) {
			float done = Math.Min ((Engine.time - begin) / time, 1);
			Vector3 now = done < 1 ? new Vector3 (from.x + (to.x - from.x) * done, from.y + (to.y - from.y) * done, from.z) : to;
			if (move)
				t.position = now;
			else
				t.localScale = now;
			if (done == 1) {
				if (!pingpong)
					yield break;
				to = from;
				from = now;
				begin = Engine.time;
			}
			yield return null;
		}
	}
}

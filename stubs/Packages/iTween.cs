// Stand-in for the iTween asset package: MoveBy puts the target where the tween would leave it once the delay has passed
// on the game clock; the ease is not played out.
using System;
using System.Collections;
using UnityEngine;

public class iTween {
	public static Hashtable Hash(params object[] args) {
		var hash = new Hashtable();
		for (var i = 0; i < args.Length; i += 2) {
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void MoveBy(GameObject target, Hashtable args) {
		float Get(string key) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : 0;
		var amount = new Vector3(Get("x"), Get("y"), Get("z"));
		Engine.Schedule(Get("delay"), target, () => target.transform.localPosition = target.transform.localPosition + amount);
	}
}

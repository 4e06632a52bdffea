// Stand-in for the engine's own player loop (not one of Unity's classes): the scene's objects, the build's scenes,
// the game clock, timers and held keys. The start and the tests run frames through it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public static class Engine {
	public static readonly List<GameObject> objects = new List<GameObject>();
	public static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
	public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), heldBefore = new HashSet<KeyCode>();
	public static double time;
	public static bool quit;
	internal static int? next;
	internal static readonly List<GameObject> doomed = new List<GameObject>();
	static readonly List<(double due, GameObject owner, Action call)> timers = new List<(double, GameObject, Action)>();

	/// <summary>
	/// An asset to copy: a GameObject that is not in the scene.
	/// </summary>
	public static GameObject Prefab(string name) {
		var prefab = new GameObject(name);
		objects.Remove(prefab);
		return prefab;
	}

	internal static void Schedule(float delay, GameObject owner, Action call) => timers.Add((time + delay, owner, call));

	/// <summary>
	/// Clears the scene and builds the one at that build index; one the build list does not have loads empty.
	/// </summary>
	public static void Load(int index) {
		objects.Clear();
		timers.Clear();
		Application.loadedLevel = index;
		if (index >= 0 && index < scenes.Count) {
			scenes[index].build?.Invoke();
		}
	}

	public static void Run(double seconds) {
		for (var frame = 0; frame < Math.Round(seconds * 50); frame++) {
			Frame();
		}
	}

	/// <summary>
	/// One frame of 1/50 s, scaled by Time.timeScale.
	/// </summary>
	public static void Frame() {
		time += 0.02 * Time.timeScale;
		var live = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		foreach (var behaviour in live.Where(b => !b.awoken)) {
			behaviour.awoken = true;
			behaviour.Call("Awake", null);
		}
		foreach (var behaviour in live.Where(b => b.enabled && !b.started)) {
			behaviour.started = true;
			behaviour.Call("Start", null);
		}
		foreach (var behaviour in live.Where(b => b.enabled && b.started && b.gameObject.activeInHierarchy)) {
			behaviour.Call("Update", null);
		}
		for (int due; (due = timers.FindIndex(t => t.due <= time + 1e-6)) >= 0; ) {
			var timer = timers[due];
			timers.RemoveAt(due);
			if (objects.Contains(timer.owner)) {
				timer.call();
			}
		}
		objects.RemoveAll(doomed.Contains);
		doomed.Clear();
		heldBefore.Clear();
		heldBefore.UnionWith(held);
		held.Clear();
		if (next is int level) {
			next = null;
			Load(level);
		}
	}
}

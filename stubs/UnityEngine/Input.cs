// Stand-in for Unity's Input: the keys that the start holds.
namespace UnityEngine;

public static class Input {
	public static bool GetKey(KeyCode key) => Engine.held.Contains(key);
}

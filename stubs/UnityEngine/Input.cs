// Stand-in for Unity's Input: a key is down in the frame in which the start first holds it.
namespace UnityEngine;

public static class Input {
	public static bool GetKeyDown(KeyCode key) => Engine.held.Contains(key) && !Engine.heldBefore.Contains(key);
}

// Stand-in for Unity's Time: the scale of the game clock.
namespace UnityEngine;

public static class Time {
	public static float timeScale = 1;
}

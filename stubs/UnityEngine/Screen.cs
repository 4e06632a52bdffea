// Stand-in for Unity's Screen: a 1080-pixel-high screen.
namespace UnityEngine;

public static class Screen {
	public static int sleepTimeout;

	public static int height => 1080;
}

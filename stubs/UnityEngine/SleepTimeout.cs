// Stand-in for Unity's SleepTimeout: the value that keeps the screen from sleeping.
namespace UnityEngine;

public static class SleepTimeout {
	public const int NeverSleep = -1;
}

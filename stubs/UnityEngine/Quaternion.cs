// Stand-in for Unity's Quaternion: nothing here turns.
namespace UnityEngine;

public struct Quaternion {
	public static Quaternion identity => new Quaternion();
}

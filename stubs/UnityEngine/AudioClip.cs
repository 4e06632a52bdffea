// Stand-in for Unity's AudioClip: a named sound of some length in seconds.
namespace UnityEngine;

public class AudioClip : Object {
	public float length;
}

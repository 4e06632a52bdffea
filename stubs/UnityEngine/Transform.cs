// Stand-in for Unity's Transform: a parent and a position.
namespace UnityEngine;

public class Transform : Component {
	public Transform parent;
	public Vector3 localPosition;

	public Vector3 position => parent == null ? localPosition : parent.position + localPosition;
}

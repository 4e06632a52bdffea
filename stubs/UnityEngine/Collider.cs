// Stand-in for Unity's Collider: only switched on and off; the start reports touches.
namespace UnityEngine;

public class Collider : Component {
	public bool enabled = true;
}

// Stand-in for Unity's BoxCollider.
namespace UnityEngine;

public class BoxCollider : Collider {
}

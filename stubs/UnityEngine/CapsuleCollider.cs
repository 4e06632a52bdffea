// Stand-in for Unity's CapsuleCollider.
namespace UnityEngine;

public class CapsuleCollider : Collider {
}

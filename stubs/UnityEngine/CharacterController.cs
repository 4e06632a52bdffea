// Stand-in for Unity's CharacterController.
namespace UnityEngine;

public class CharacterController : Collider {
}

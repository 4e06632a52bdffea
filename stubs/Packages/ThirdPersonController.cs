// Stand-in for the engine's standard-asset ThirdPersonController: it is only switched off here.
using UnityEngine;

public class ThirdPersonController : MonoBehaviour {
}

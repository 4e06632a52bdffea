// Stand-in for the Easy Touch asset package's EasyJoystick: its value is set by the start from input.
using UnityEngine;

public class EasyJoystick : MonoBehaviour {
	public Vector2 JoystickValue;
}

// Stand-in for Unity's Animator: plays nothing, prints each change and keeps the controller.
namespace UnityEngine;

public class Animator : Behaviour {
	RuntimeAnimatorController controller;

	public RuntimeAnimatorController runtimeAnimatorController {
		get => controller;
		set {
			if (value != controller) {
				Debug.Log(gameObject.name + " animator controller " + value?.name);
			}
			controller = value;
		}
	}

	public void SetTrigger(string name) => Debug.Log(gameObject.name + " trigger " + name);

	public void SetBool(string name, bool value) => Debug.Log(gameObject.name + " " + name + " = " + value);
}

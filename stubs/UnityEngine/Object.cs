// Stand-in for Unity's UnityEngine.Object: a name, Instantiate and Destroy.
namespace UnityEngine;

public class Object {
	public string name;

	/// <summary>
	/// Unlike Unity, this copies no children and ignores the rotation.
	/// </summary>
	public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object {
		var prefab = original as GameObject;
		var copy = new GameObject(prefab.name + "(Clone)") { tag = prefab.tag };
		copy.transform.localPosition = position;
		foreach (var component in prefab.components) {
			var clone = (Component)component.MemberwiseClone();
			clone.gameObject = copy;
			copy.components.Add(clone);
		}
		Debug.Log("Instantiate " + copy.name + " at " + position);
		return copy as T;
	}

	public static void Destroy(Object obj) {
		Debug.Log("Destroy " + obj.name);
		Engine.doomed.Add(obj as GameObject);
	}
}

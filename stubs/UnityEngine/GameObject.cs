// Stand-in for Unity's GameObject: an object of the scene with a tag, a Transform and components.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject : Object {
	public string tag = "Untagged";
	/// <summary>
	/// Writable here; in Unity activeSelf is read-only and changes only through SetActive.
	/// </summary>
	public bool activeSelf = true;
	public readonly Transform transform = new Transform();
	public readonly List<Component> components = new List<Component>();

	public GameObject(string name) {
		this.name = name;
		transform.gameObject = this;
		Engine.objects.Add(this);
	}

	public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

	public string path => (transform.parent == null ? "" : transform.parent.gameObject.path + "/") + name;

	public void SetActive(bool value) {
		if (value != activeSelf) {
			// Each change is printed here; Unity prints nothing.
			Debug.Log((value ? "Show " : "Hide ") + path);
		}
		activeSelf = value;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public T AddComponent<T>() where T : Component, new() {
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	/// <summary>
	/// Calls the method on each MonoBehaviour of the object: how buttons and the physics reach the scripts.
	/// </summary>
	public void SendMessage(string methodName, object value = null) {
		var received = false;
		foreach (var behaviour in components.OfType<MonoBehaviour>().ToList()) {
			received |= behaviour.Call(methodName, value);
		}
		if (!received) {
			Debug.Log("SendMessage " + methodName + " has no receiver on " + path);
		}
	}

	static IEnumerable<GameObject> Active => Engine.objects.Where(o => o.activeInHierarchy);

	public static GameObject Find(string name) => Active.FirstOrDefault(o => o.path == name || o.path.EndsWith("/" + name));

	public static GameObject[] FindGameObjectsWithTag(string tag) => Active.Where(o => o.tag == tag).ToArray();

	public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
}

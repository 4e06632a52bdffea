// Stand-in for Unity's Component: a part of a GameObject.
namespace UnityEngine;

public class Component : Object {
	public GameObject gameObject;

	public Transform transform => gameObject.transform;

	public string tag => gameObject.tag;

	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

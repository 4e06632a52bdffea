// Stand-in for Unity's MonoBehaviour: scripts get their messages by name, as the engine sends them.
using System;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour : Behaviour {
	internal bool awoken, started;

	public static void print(object message) => Debug.Log(message);

	/// <summary>
	/// An unknown method name does nothing here; Unity logs an error.
	/// </summary>
	public void Invoke(string methodName, float time) => Engine.Schedule(time, gameObject, () => Call(methodName, null));

	internal bool Call(string methodName, object value) {
		var method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		if (method == null) {
			return false;
		}
		var parameters = method.GetParameters();
		method.Invoke(this, parameters.Length == 0 ? null : new[] { value is IConvertible ? Convert.ChangeType(value, parameters[0].ParameterType) : value });
		return true;
	}
}

// Stand-in for Unity's PlayerPrefs: kept in memory for the run.
using System.Collections.Generic;

namespace UnityEngine;

public static class PlayerPrefs {
	public static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();

	public static int GetInt(string key) => values.GetValueOrDefault(key) is int value ? value : 0;

	public static void SetInt(string key, int value) => values[key] = value;

	public static void SetFloat(string key, float value) => values[key] = value;
}

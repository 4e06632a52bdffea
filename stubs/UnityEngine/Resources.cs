// Stand-in for Unity's Resources: loads the placeholders in the Resources folder beside the program.
using System;
using System.IO;

namespace UnityEngine;

public static class Resources {
	/// <summary>
	/// A .prefab gives a blank GameObject asset, a .wav a clip as long as its header says.
	/// </summary>
	public static Object Load(string path) {
		var file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
		if (File.Exists(file + ".prefab")) {
			return Engine.Prefab(path);
		}
		if (!File.Exists(file + ".wav")) {
			return null;
		}
		var wav = File.ReadAllBytes(file + ".wav");
		return new AudioClip { name = path, length = BitConverter.ToInt32(wav, 40) / (float)BitConverter.ToInt32(wav, 28) };
	}
}

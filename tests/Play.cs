using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the start's scenes on the stand-in engine and keeps what the game prints.
/// </summary>
public abstract class Play : IDisposable {
	readonly TextWriter console = Console.Out;
	readonly StringWriter printed = new StringWriter();

	protected Play() {
		Console.SetOut(printed);
		PlayerPrefs.values.Clear();
		Scenes.Register();
	}

	protected string Printed => printed.ToString();

	protected int Count(string text) => Printed.Split(text).Length - 1;

	/// <summary>
	/// Loads the scene and runs the frames in which its scripts start and the first enemies spawn.
	/// </summary>
	protected static void Load(int level) {
		Engine.Load(level);
		Engine.Run(0.06);
	}

	protected static void Run(params string[] lines) {
		foreach (var line in lines) {
			Program.Command(line);
		}
	}

	protected static GameObject Find(string name) => GameObject.Find(name);

	public void Dispose() => Console.SetOut(console);
}

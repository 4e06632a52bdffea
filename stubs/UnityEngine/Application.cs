// Stand-in for Unity's Application: the platform, scene loads, quitting and links.
namespace UnityEngine;

public static class Application {
	public static int loadedLevel;

	public static RuntimePlatform platform => RuntimePlatform.Android;

	/// <summary>
	/// Like the engine, the scene is swapped at the end of the frame.
	/// </summary>
	public static void LoadLevel(int index) {
		Debug.Log("LoadLevel " + index + (index >= 0 && index < Engine.scenes.Count ? " " + Engine.scenes[index].name : ""));
		Engine.next = index;
	}

	public static void LoadLevel(string name) => LoadLevel(Engine.scenes.FindIndex(scene => scene.name == name));

	public static void Quit() {
		Debug.Log("Quit");
		Engine.quit = true;
	}

	public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
}

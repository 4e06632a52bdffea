// Stand-in for Unity's AudioSource: prints what it plays and plays it for the clip's length on the game clock.
namespace UnityEngine;

public class AudioSource : Behaviour {
	public float volume = 1;
	double playingUntil;

	public bool isPlaying => Engine.time < playingUntil;

	public void PlayOneShot(AudioClip clip) {
		Debug.Log(gameObject.path + " plays " + clip.name);
		playingUntil = Engine.time + clip.length;
	}
}

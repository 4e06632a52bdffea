/*
 * Plays footsteps while the on-screen joystick is pushed and publishes its axes through
 * PlayerPrefs. Start adds an AudioSource to the KickCollider child and starts the joystick lookup,
 * and Delay replaces audioSource and footsteps 0.3 seconds later. Update then stores both axes
 * every frame.
 */
using UnityEngine;

public class InputManager : MonoBehaviour {
	
	public GameObject JoyStick;
	private EasyJoystick joystick;
	public AudioSource audioSource;
	public AudioClip footsteps;
	private AudioSource kickAudio;
	// Use this for initialization
	void Start () {
		// The child is found by path, so the object must keep a child named KickCollider.
		kickAudio= GameObject.Find(gameObject.name+"/KickCollider").AddComponent<AudioSource>();
		kickAudio.volume=0.4f;
		Invoke ("Delay",0.3f);
		joystick = JoyStick.GetComponent<EasyJoystick> ();
	}
	void Delay()
	{
		audioSource = GameObject.Find(gameObject.name+"/KickCollider").GetComponent<AudioSource> ();
		footsteps = Resources.Load ("Foot Step Final") as AudioClip;

	}

	// Update is called once per frame
	void Update () {
		PlayerPrefs.SetFloat ("vertical", joystick.JoystickValue.y);
		PlayerPrefs.SetFloat ("horizontal", joystick.JoystickValue.x);
		// A dead zone of 0.1 on either axis: (0.05, 0.2) counts as moving, (0.05, 0.08) does not.
		if(Mathf.Abs(joystick.JoystickValue.x)>0.1f || Mathf.Abs(joystick.JoystickValue.y) >0.1f)
		{
			if(!audioSource.isPlaying)
			{
				audioSource.PlayOneShot(footsteps);
			}
		}
	}
}

/*
 * Switches the player into a game-over state once the HealthSlider value falls below 1. Control
 * components, the joystick and enemy SetDes scripts are disabled, and the death animator
 * controller is applied.
 */
using UnityEngine;

public class PlayerDeathAnim : MonoBehaviour
{

	UnityEngine.UI.Slider slider;

	public GameObject[] enemies;

	public GameObject JoyStick;

	Animator myAnim;

	public RuntimeAnimatorController anim;

	public GameObject GameOverCamera;

	// Use this for initialization
	void Start ()
	{
		GameOverCamera.SetActive (false);

		myAnim = GetComponent <Animator> ();

		// The slider must carry the HealthSlider tag when Start runs.
		slider = GameObject.FindGameObjectWithTag ("HealthSlider").GetComponent <UnityEngine.UI.Slider> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Refreshed every frame so enemies spawned later are included.
		enemies = GameObject.FindGameObjectsWithTag ("Enemy");

		// Not latched: while health stays below 1, every step repeats each frame.
		if (slider.value < 1) {
		
			GameOverCamera.SetActive (true);


		
			GetComponent<ThirdPersonController>().enabled = false;
			GetComponent<CharacterController>().enabled = false;
			GetComponent<PunchButtonScript>().enabled = false;
			JoyStick.SetActive (false);
			myAnim.runtimeAnimatorController = anim;



			foreach (GameObject item in enemies) {
			
				item.GetComponent <SetDes>().enabled = false;
			}
		}
	}
}

/*
 * Drives the main menu: the play sequence, the exit dialog, scene loads, ad calls and showing or
 * hiding the SenLoad panel in place of the main buttons. Ads are initialized in Awake, before
 * Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
public class MyMainMenu : MonoBehaviour {

	public Transform  enemt;
	public Animator enemyAnim;
	public Animator playerAnim;

	public GameObject play;
	public GameObject exit;
	public GameObject more;
	public GameObject weapons;
	public GameObject Exit_Dialog;
	public GameObject SenLoad;
	public GameObject Loading;
	
	// Use this for initialization
	void Awake () {
		AdsTest.InitializAds();
	}
	void Start () {

		// LevelFlagsss alternates between 0 and 1 on each Start.
		if(PlayerPrefs.GetInt("LevelFlagsss") == 0)
		{
			print ("abc--1");
			PlayerPrefs.SetInt("LevelFlagsss", 1);
		}else{
			print ("abc--2");
			PlayerPrefs.SetInt("LevelFlagsss", 0);

		}

		Exit_Dialog.SetActive (false);
		// Restores normal time in case an earlier scene left it paused.
		Time.timeScale = 1;
		// The screen stays on in the menu.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	// Update is called once per frame
	void Update () {

		// GetKeyDown fires once per press, so holding Escape toggles LevelFlag once.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			ExitGame ();
				}
	}
	public void buttonClick()
	{
		// The attack animation runs for 0.4 seconds, the blood splat and enemy death land at that
		// same moment, and the scene loads at 3.1 seconds.
		playerAnim.SetBool ("attack",true);
		Invoke ("blood" , 0.4f);
		Invoke ("AnimFalse" , 0.4f);
		Invoke ("loadlevel" , 3.1f);

	}
	void AnimFalse()
	{
		playerAnim.SetBool ("attack",false);
	}
	void blood()
	{
		// The splat is spawned 3 units above the enemy.
		Instantiate (Resources.Load ("BloodSplat") as GameObject , enemt.transform.position + new Vector3(0f,3f,0f), Quaternion.identity);
		enemyAnim.SetTrigger ("dead");
	}
	void loadlevel()
	{
		Application.LoadLevel ("LevelSelection");
	}
	public void ExitGame()
	{
		// Each call flips LevelFlag between 0 and 1 before showing the dialog.
		if(PlayerPrefs.GetInt("LevelFlag") == 0)
		{
			PlayerPrefs.SetInt("LevelFlag", 1);
		}else{
			PlayerPrefs.SetInt("LevelFlag", 0);
			
		}
		Exit_Dialog.SetActive(true);
	}
	
	public void ExitYesButton()
	{
		Application.Quit ();
	}
	
	public void ExitNOButton()
	{
		Exit_Dialog.SetActive(false);
	}
	
	public void MoreBut()
	{
		
		AdsTest.MoreApps ();
		
	}
	
	public void RateUs()
	{
		AdsTest.RateUs ();
	}
	
	public void weaponsButton()
	{
		Application.LoadLevel("Waepons");
	}

	/// <summary>
	/// Shows SenLoad and hides the four main buttons until delay restores them.
	/// </summary>
	public void ActiveSen()
	{
		
		SenLoad.SetActive (true);
		play.SetActive (false);
		exit.SetActive (false);
		more.SetActive (false);
		weapons.SetActive (false);
	}
	
	public void ActiveSenBack()
	{		
		SenLoad.SetActive (false);
		// The buttons come back 0.2 seconds after SenLoad is hidden.
		Invoke ("delay", 0.2f);
	}
	
	void delay()
	{
		play.SetActive (true);
		exit.SetActive (true);
		more.SetActive (true);
		weapons.SetActive (true);
	}
	public void ActiveSenBack2()
	{		
		SenLoad.GetComponent<LoadSenScriptBack>().StartTween();
		// Starts the slide-down tween and requests an interstitial together.
		AdsTest._ShowAdmobIntertitial ();
	}
	
	public void Survival()
	{
		Loading.SetActive(true);
		Application.LoadLevel ("Survival");
	}
	
	IEnumerator ShowUnityAdWhenReady()
	{		
		// Polls every 0.5 seconds until an ad is ready, then shows it.
		while(!Advertisement.IsReady())
		{
			yield return new WaitForSeconds(0.5f);
		}			
		Advertisement.Show();
	}

}

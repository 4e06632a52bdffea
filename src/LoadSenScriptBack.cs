/*
 * Slides vsPol, Rio and Sur with iTween relative moves after a 0.1 second delay, the reverse of
 * LoadSenScript's upward slide; MyMainMenu.ActiveSenBack2 calls StartTween.
 */
using UnityEngine;

public class LoadSenScriptBack : MonoBehaviour {

	public GameObject image;

	public GameObject vsPol;
	public GameObject Rio;
	public GameObject Sur;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	/// <summary>
	/// Slides vsPol, Rio and Sur down by one screen height.
	/// </summary>
	public void StartTween () 
	{
		MoveVsPol ();
		MoveRio ();
		MoveSur ();
	}

	void MoveVsPol()
	{
		// Screen.height-2*Screen.height equals -Screen.height; at 1080 pixels tall the move is
		// -1080, matching the upward move when the height is unchanged.
		iTween.MoveBy (vsPol, iTween.Hash("y", Screen.height-2*Screen.height, "easeType", "easeOutExpo", "loopType", "None", "delay", .1 ));
	}
	void MoveRio()
	{
		iTween.MoveBy (Rio, iTween.Hash("y", Screen.height-2*Screen.height, "easeType", "easeOutExpo", "loopType", "None", "delay", .1 ));
	}
	void MoveSur()
	{
		iTween.MoveBy (Sur, iTween.Hash("y", Screen.height-2*Screen.height, "easeType", "easeOutExpo", "loopType", "None", "delay", .1 ));
	}
	void Update () 
	{
		
	}


}

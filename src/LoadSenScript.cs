using UnityEngine;

public class LoadSenScript : MonoBehaviour {
	
	public GameObject image;

	public GameObject vsPol;
	public GameObject Rio;
	public GameObject Sur;
	// Use this for initialization
	void Start () {
		
	}
	
	/// <summary>
	/// Slides vsPol, Rio and Sur up by one screen height.
	/// </summary>
	public void StartTween () 
	{
		MoveVsPol ();
		MoveRio ();
		MoveSur ();
	}



	/// <summary>
	/// Slides the panel up by one screen height after 0.1 s, e.g. 1080 px on a 1080-high screen.
	/// </summary>
	void MoveVsPol()
	{
		iTween.MoveBy (vsPol, iTween.Hash("y", Screen.height, "easeType", "easeOutExpo", "loopType", "None", "delay", .1 ));
	}
	void MoveRio()
	{
		iTween.MoveBy (Rio, iTween.Hash("y", Screen.height, "easeType", "easeOutExpo", "loopType", "None", "delay", .1 ));
	}
	void MoveSur()
	{
		iTween.MoveBy (Sur, iTween.Hash("y", Screen.height, "easeType", "easeOutExpo", "loopType", "None", "delay", .1 ));
	}
}

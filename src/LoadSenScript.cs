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
		f1 ();
		f2 ();
		f3 ();
	}



	/// <summary>
	/// Slides the panel up by one screen height after 0.1 s, e.g. 1080 px on a 1080-high screen.
	/// </summary>
	void f1()
	{
		iTween.MoveBy (vsPol, iTween.Hash("y", Screen.height, "easeType", "easeOutExpo", "loopType", "None", "delay", .1 ));
	}
	void f2()
	{
		iTween.MoveBy (Rio, iTween.Hash("y", Screen.height, "easeType", "easeOutExpo", "loopType", "None", "delay", .1 ));
	}
	void f3()
	{
		iTween.MoveBy (Sur, iTween.Hash("y", Screen.height, "easeType", "easeOutExpo", "loopType", "None", "delay", .1 ));
	}
}

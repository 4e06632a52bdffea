/*
 * Deactivates vsPolice or vsMate, reversing the matching start methods of LoadPoliceLevelScript.
 */
using UnityEngine;

public class LoadPoliceLevelScriptBack : MonoBehaviour {

	public GameObject vsPolice;
	public GameObject vsMate;

	public void StartPoliceTweenBack()
	{
		vsPolice.SetActive (false);
	}
	
	public void StartMateTweenBack()
	{
		vsMate.SetActive (false);
	}
}

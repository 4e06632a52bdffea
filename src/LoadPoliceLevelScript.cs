/*
 * Activates vsPolice or vsMates; LoadPoliceLevelScriptBack deactivates them again.
 */
using UnityEngine;

public class LoadPoliceLevelScript : MonoBehaviour
{

	public GameObject vsPolice;
	public GameObject vsMates;


	public void StartPoliceTween()
	{
		vsPolice.SetActive (true);
	}

	public void StartMateTween()
	{
		vsMates.SetActive (true);
	}



}

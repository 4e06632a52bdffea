/*
 * Records four UI objects' local positions at Start and puts them back when RestPos is called,
 * undoing any moves made after Start.
 */
using UnityEngine;

public class PositionSaved : MonoBehaviour {

	public GameObject imagePositionG;
	public GameObject vsPolicePositionG;
	public GameObject vsMatePositionG;
	public GameObject surPositionG;


	public Vector3 imagePosition;
	public Vector3 vsPolicePosition;
	public Vector3 vsMatePosition;
	public Vector3 surPosition;

	// Use this for initialization
	void Start () 
	{
		// Local positions are stored, so a restore returns each object to its place relative to
		// its parent.
		imagePosition = imagePositionG.transform.localPosition;
		vsPolicePosition = vsPolicePositionG.transform.localPosition;
		vsMatePosition = vsMatePositionG.transform.localPosition;
		surPosition = surPositionG.transform.localPosition;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void RestPos()
	{
		// Scheduled through Invoke rather than called directly, so the restore happens in a later
		// update rather than inside RestPos.
		Invoke ("Delay", 0f);
	}

	void Delay()
	{
		imagePositionG.transform.localPosition = imagePosition;
		vsPolicePositionG.transform.localPosition = vsPolicePosition;
		vsMatePositionG.transform.localPosition = vsMatePosition;
		surPositionG.transform.localPosition = surPosition;
	}
}

/*
 * Deals kick damage through a briefly enabled trigger box, letting one Enemy hit register per
 * activation window.
 */
using UnityEngine;

public class KickDamage : MonoBehaviour
{

	/// <summary>
	/// Static, so every KickDamage instance shares one flag.
	/// </summary>
	public static bool kickEnemy;

	public BoxCollider kickBox;

	public int kickDamageVal;

	// Use this for initialization
	void Start ()
	{
		kickEnemy = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	public void ActiveCollider()
	{
		kickBox.enabled = true;
		// The box stays live for 0.2 seconds before Dis disables it and clears the flag.
		Invoke ("Dis", 0.2f);

	}

	void Dis()
	{
		kickEnemy = false;
		kickBox.enabled = false;
	}
	void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Enemy"){
			// Later enemies entering during the same window are skipped.
			if (!kickEnemy) {
		
				kickEnemy = true;
		
				other.GetComponent <DamageMe> ().DamageCalculate (kickDamageVal);
		
				Debug.Log ("damaged enemy");
			}
		}
	}
}

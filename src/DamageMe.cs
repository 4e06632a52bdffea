using UnityEngine;
using UnityEngine.UI;    //for slider


/// <summary>
/// Each hit lowers health. Below 1, it disables colliders and movement, swaps in the death
/// controller and removes the object.
/// </summary>
public class DamageMe : MonoBehaviour {


	//animations
	private Animator anim;
	public bool hitted = false;

	public GameObject slider;
	public Slider mySlider;
	public GameObject blood;
	bool check;
	bool animCheck = false;
	bool endInvoked = false;

	private float healthCounter;

	//animator
	public RuntimeAnimatorController aniDeath;



	// Use this for initialization
	void Start () {

		endInvoked = false;
	
		anim = GetComponent<Animator> ();
		check = false;
		animCheck = false;



		if (Application.loadedLevel != 31)
		{
		}
	
		hitted = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void DamageCalculate(int damageInt){
		// Hits are ignored only once health is negative. Health 3 hit by 5 becomes -2 and runs the
		// death steps, and later hits do nothing.
		if (healthCounter >= 0) {
		
			healthCounter = healthCounter - damageInt;
		
				//trigger hit animation
				anim.SetTrigger ("hit");
				anim.SetBool ("hitbool", false);
		
				// instantiate punch effect on zombie
				GameObject punch = Resources.Load ("punch") as GameObject;
				Instantiate (punch, transform.position, Quaternion.identity);
		
				// hitbool stays false for 0.5 s after each hit, then attackTrue sets it back.
				Invoke ("attackTrue", 0.5f);
		
				//instantiate blood from damage
				Instantiate (blood, transform.position + new Vector3 (0, 3, 0), Quaternion.identity);
		
				//if health counter less than 1 the enemy dies
				if (healthCounter < 1) {

					gameObject.tag = "Untagged"; // render it not to talk

					//init pain effect
					GameObject pain = Resources.Load ("pain") as GameObject;
					Instantiate (pain, transform.position, Quaternion.identity);


					//turn it off
					GetComponent<CapsuleCollider> ().enabled = false;
					GetComponent<CharacterController> ().enabled = false;
					GetComponent<SetDes> ().enabled = false;

					if(Application.loadedLevel != 31)
					{
						GetComponent<AIChecking> ().enabled = false;
					}
			
					anim.SetBool ("dead", true);

					//trigger death animation
					Invoke ("AnimOff", 0.1f);

					animCheck = true;
			
					// On level 31, EnD removes the object 2 s after death instead of destroy, and
					// endInvoked makes sure it is scheduled only once.
					if(Application.loadedLevel == 31 && endInvoked == false)
					{
						endInvoked = true;
						Invoke("EnD", 2);
					}
			
				} else {
					return;
				}
		
		}
	}
	
	private void AnimOff () {
		GetComponent<Animator>().runtimeAnimatorController = aniDeath ;
		//Animation check for end scene 
		if(Application.loadedLevel != 31)
		{
			print ("hello from DamageMe");
			Invoke("destroy", 3);
			
		}
	}
	
	private void destroy()
	{
		Destroy(gameObject);
	}
	
	private void attackTrue()
	{
		anim.SetBool ("hitbool", true);
	}
	
	private void EnD()
	{
		Destroy(gameObject);
	}



}

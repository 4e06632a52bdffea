/*
 * Keeps at least two Enemy-tagged objects alive by spawning the prefab at one of three points each
 * frame the count drops below two.
 */
using UnityEngine;

public class InstantiateEnemy : MonoBehaviour {

	public GameObject Enemyprefb;
	public GameObject[] enemies;

	public Transform p1, p2, p3;
	Transform t;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(GameObject.FindGameObjectsWithTag ("Enemy").Length < 2) {

			// The upper bound is exclusive, so this yields 0 to 3; both 0 and 3 pick p3, giving p3
			// half the spawns.
			int spawnIndex=Random.Range (0,4);

			if(spawnIndex == 1){
				
				t=p1;
				
			} else if(spawnIndex == 2){
				
				t=p2;
				
			} else if(spawnIndex == 3) {

				t=p3;
				
			} else if(spawnIndex == 0){

				t=p3;

			}
	
			Instantiate (Enemyprefb, t.position, Quaternion.identity);
		}
	}
}

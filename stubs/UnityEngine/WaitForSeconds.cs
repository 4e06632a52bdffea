// Stand-in for Unity's WaitForSeconds: nothing here runs coroutines.
namespace UnityEngine;

public class WaitForSeconds {
	public WaitForSeconds(float seconds) {
	}
}

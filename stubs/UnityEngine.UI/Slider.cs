// Stand-in for Unity UI's Slider: a value that the start can set.
namespace UnityEngine.UI;

public class Slider : MonoBehaviour {
	public float value;
}

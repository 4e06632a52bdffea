// Stand-in for Unity UI's Button: the start presses buttons by sending their messages.
namespace UnityEngine.UI;

public class Button : MonoBehaviour {
}

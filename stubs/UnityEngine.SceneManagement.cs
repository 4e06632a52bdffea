// Stand-in for Unity's UnityEngine.SceneManagement: used, nothing called.
namespace UnityEngine.SceneManagement {
}

// Stand-in for Unity's RuntimeAnimatorController: a named asset.
namespace UnityEngine;

public class RuntimeAnimatorController : Object {
}

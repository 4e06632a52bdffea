using UnityEngine;

/// <summary>
/// An enemy's part that DamageMe and PlayerDeathAnim switch off when it or the player dies. Nothing calls a member of it.
/// </summary>
public class SetDes : MonoBehaviour {
}

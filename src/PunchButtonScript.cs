using UnityEngine;

/// <summary>
/// The player's part that PlayerDeathAnim switches off when the player dies. Nothing calls a member of it.
/// </summary>
public class PunchButtonScript : MonoBehaviour {
}

using UnityEngine;

/// <summary>
/// An enemy's part that DamageMe switches off when it dies (not on level 31). Nothing calls a member of it.
/// </summary>
public class AIChecking : MonoBehaviour {
}

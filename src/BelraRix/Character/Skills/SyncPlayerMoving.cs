using UnityEngine;

namespace BelraRix.Character.Skills
{
    /// <summary>
    /// A skill effect that follows the hero as it moves.
    /// </summary>
    public class SyncPlayerMoving : MonoBehaviour
    {
    }
}

using UnityEngine;

namespace BelraRix.Character.Skills
{
    /// <summary>
    /// A skill effect that follows the hero as it moves, smoothed.
    /// </summary>
    public class SyncPlayerMoveWithSmooth : MonoBehaviour
    {
    }
}

using UnityEngine;

namespace BelraRix.Character.Skills
{
    /// <summary>
    /// A skill effect that follows the arena rival as it moves.
    /// </summary>
    public class SyncAIPlayerMoving : MonoBehaviour
    {
    }
}

using UnityEngine;

namespace BelraRix.GameLogic
{
    /// <summary>
    /// Manages a dungeon's monsters; enabled once the hero is in fight mode.
    /// </summary>
    public class LorronexMonsterManager : MonoBehaviour
    {
    }
}

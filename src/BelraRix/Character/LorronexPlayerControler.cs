using UnityEngine;

namespace BelraRix.Character
{
    /// <summary>
    /// The player's control of the hero model; off while the arena rival is not ready.
    /// </summary>
    public class LorronexPlayerControler : MonoBehaviour
    {
    }
}

using UnityEngine;

namespace BelraRix.UI
{
    /// <summary>
    /// Animates a sprite; the god power bag enables it on the slots that hold a power.
    /// </summary>
    public class LorronexSpriteAnimation : MonoBehaviour
    {
    }
}

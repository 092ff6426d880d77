using UnityEngine;

namespace BelraRix.DispatchCenter
{
    /// <summary>
    /// The fight's part of the dispatch center; enabled once the hero is in fight mode.
    /// </summary>
    public class LorronexFighting : MonoBehaviour
    {
    }
}

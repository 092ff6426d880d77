using UnityEngine;

namespace BelraRix.Effect
{
    /// <summary>
    /// Shakes and flashes the camera it is added to, in a fight.
    /// </summary>
    public class ShakeCameraAndFlash : MonoBehaviour
    {
    }
}

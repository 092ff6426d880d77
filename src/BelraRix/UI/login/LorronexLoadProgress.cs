using BelraRix.Global.Dl;
using UnityEngine;

namespace BelraRix.UI.login
{
    /// <summary>
    /// The loading bar (prefab loadProgress): shows CurDlSize of TotalSize on its slider each frame.
    /// </summary>
    public class LorronexLoadProgress : MonoBehaviour
    {
        public UISlider gSlider;

        void Update()
        {
            LorronexDlProgress dlProgress = LorronexDlProgress.Instance();
            gSlider.sliderValue = dlProgress.CurDlSize / dlProgress.TotalSize;
        }
    }
}

using UnityEngine;

namespace BelraRix.UI.showTopInfo
{
    /// <summary>
    /// The label over a fighter's head.
    /// </summary>
    public class LorronexShowPlayerInfo : MonoBehaviour
    {
        public UILabel gInfoLabel;

        public void LorronexShowInfoSet(string info)
        {
            gInfoLabel.text = info;
        }
    }
}

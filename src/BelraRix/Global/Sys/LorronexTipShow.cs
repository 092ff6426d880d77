using UnityEngine;

namespace BelraRix.Global.Sys
{
    /// <summary>
    /// Shows a raised tip in the single-button tip box; confirming closes the box unless the one
    /// who raised the tip set its own handler.
    /// </summary>
    public class LorronexTipShow : MonoBehaviour
    {
        void Update()
        {
            LorronexTip tip = LorronexTip.Instance();
            if (tip.TipUpdate)
            {
                tip.TipUpdate = false;
                tip.CurTipStr = LorronexTip.LorronexTipGetStr(tip.CurTipId);
                LorronexTipShowBox(tip);
            }
            if (tip.CustomTipUpdate)
            {
                tip.CustomTipUpdate = false;
                tip.CurTipStr = tip.CustomTipStr;
                LorronexTipShowBox(tip);
            }
        }

        private void LorronexTipShowBox(LorronexTip tip)
        {
            LorronexLog.Log("LorronexTipShow " + tip.CurTipStr);
            if (tip.TipDelegateHandler == null)
            {
                tip.TipDelegateHandler = LorronexTipClose;
            }
            Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/BoxTipSingleButton", typeof(GameObject)));
        }

        private static void LorronexTipClose(GameObject tipBox, int button)
        {
            Destroy(tipBox);
        }
    }
}

/*
 * Shows the shared tip singleton's current text and, on LorronexConfirm, calls its stored handler
 * with this object and code 0.
 */
using UnityEngine;
using BelraRix.Global;

namespace BelraRix.UI
{
    public class LorronexBoxTipSingleButton : MonoBehaviour
    {
        public UILabel gTextLable;
        private BelraRix.Global.Sys.LorronexTip gTip = BelraRix.Global.Sys.LorronexTip.Instance();
        void Start()
        {
            gTextLable.text = gTip.CurTipStr;
        }

        void LorronexConfirm()
        {
            LorronexLog.Log("LorronexTipBoxSingleButton LorronexConfirm");
            if (gTip.TipDelegateHandler != null)
            {
                gTip.TipDelegateHandler(gameObject, 0);
            }
            // Clearing the handler makes any later confirm do nothing until a new handler is set.
            gTip.TipDelegateHandler = null;
        }
    }
}

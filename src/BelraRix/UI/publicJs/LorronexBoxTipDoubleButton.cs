/*
 * Shows the shared tip singleton's current text; ExitGameButton sends code 0 and CancelButton
 * sends code 1, with this object, to the singleton's stored handler.
 */
using UnityEngine;

namespace BelraRix.UI.publicJs
{
    public class LorronexBoxTipDoubleButton : MonoBehaviour
    {
        public UILabel gTextLable;
        private BelraRix.Global.Sys.LorronexTip gTip = BelraRix.Global.Sys.LorronexTip.Instance();
        void Start()
        {
            gTextLable.text = gTip.CurTipStr;
        }

        void Update()
        {

        }
        void ExitGameButton()
        {
            if (gTip.TipDelegateHandler != null)
            {
                gTip.TipDelegateHandler(gameObject, 0);
            }
            // Clearing the handler after either button makes further presses do nothing until a
            // new handler is set.
            gTip.TipDelegateHandler = null;
        }
        void CancelButton()
        {
            if (gTip.TipDelegateHandler != null)
            {
                gTip.TipDelegateHandler(gameObject, 1);
            }
            gTip.TipDelegateHandler = null;
        }
    }
}

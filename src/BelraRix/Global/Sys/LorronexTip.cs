using System.Collections.Generic;
using UnityEngine;

namespace BelraRix.Global.Sys
{
    /// <summary>
    /// The tip to show next: a tip id (TipUpdate) or a custom text (CustomTipUpdate), the text the
    /// tip box shows, and the handler its buttons call.
    /// </summary>
    public class LorronexTip
    {
        public enum E_Tip
        {
            E_Tip_SerRemleUnInto,
        }

        public delegate void TipHandler(GameObject tipBox, int button);

        private static LorronexTip gInstance;
        private static readonly Dictionary<E_Tip, string> gTipStr = new Dictionary<E_Tip, string>
        {
            { E_Tip.E_Tip_SerRemleUnInto, "该服务器暂不能进入" },
        };

        public E_Tip CurTipId;
        public bool TipUpdate;
        public string CustomTipStr = "";
        public bool CustomTipUpdate;
        public string CurTipStr = "";
        public TipHandler TipDelegateHandler;

        public static LorronexTip Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexTip();
            }
            return gInstance;
        }

        public static string LorronexTipGetStr(E_Tip id)
        {
            return gTipStr[id];
        }
    }
}

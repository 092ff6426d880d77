using BelraRix.Global.Sys;
using UnityEngine;

namespace BelraRix.UI.login
{
    /// <summary>
    /// The district (realm) panel: UpdateServer refreshes the realm list, UpDateFlag the realm that
    /// the characters come from.
    /// </summary>
    public class LorronexDistrict : MonoBehaviour
    {
        public UILabel gServerList;
        public UILabel gCurServer;
        public bool UpdateServer;
        public bool UpDateFlag;

        void Update()
        {
            if (UpdateServer)
            {
                string text = "";
                for (int i = 0; i < LorronexAccount.RealmList.Count; i++)
                {
                    LorronexAccount.S_Realm realm = LorronexAccount.LorronexAccountRealmGet(i);
                    text += (i > 0 ? "\n" : "") + realm.name + (realm.state < 0 ? " [维护]" : "");
                }
                gServerList.text = text;
                UpdateServer = false;
            }
            if (UpDateFlag)
            {
                if (LorronexAccount.PreLoginServerReaml < LorronexAccount.RealmList.Count)
                {
                    gCurServer.text = LorronexAccount.LorronexAccountRealmGet(LorronexAccount.PreLoginServerReaml).name;
                }
                UpDateFlag = false;
            }
        }
    }
}

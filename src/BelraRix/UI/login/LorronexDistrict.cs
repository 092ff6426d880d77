using BelraRix.Global.Sys;
using UnityEngine;

namespace BelraRix.UI.login
{
    /// <summary>
    /// The district (realm) panel: UpdateServer lays out one entry per realm under gServerList,
    /// UpDateFlag shows the chosen realm; a click on an entry chooses that realm.
    /// </summary>
    public class LorronexDistrict : MonoBehaviour
    {
        public GameObject gServerList;
        public GameObject gRealmEntry;  // the entry copied for each realm
        public UILabel gCurServer;
        public bool UpdateServer;
        public bool UpDateFlag;

        void Update()
        {
            if (UpdateServer)
            {
                for (int i = 0; i < LorronexAccount.RealmList.Count; i++)
                {
                    LorronexAccount.S_Realm realm = LorronexAccount.LorronexAccountRealmGet(i);
                    GameObject entry = NGUITools.AddChild(gServerList, gRealmEntry);
                    entry.name = realm.name;
                    entry.SetActive(true);
                    entry.GetComponent<UILabel>().text = realm.name + (realm.state < 0 ? " [维护]" : "");
                    UIEventListener.Get(entry).onClick = LorronexDistrictChoose;
                }
                UpdateServer = false;
            }
            if (UpDateFlag)
            {
                if (LorronexAccount.SelRealmIndex < LorronexAccount.RealmList.Count)
                {
                    gCurServer.text = LorronexAccount.LorronexAccountRealmGet(LorronexAccount.SelRealmIndex).name;
                }
                UpDateFlag = false;
            }
        }

        /// <summary>The entries stand in the realm list's order.</summary>
        private void LorronexDistrictChoose(GameObject entry)
        {
            for (int i = 0; i < gServerList.transform.childCount; i++)
            {
                if (gServerList.transform.GetChild(i).gameObject == entry)
                {
                    LorronexAccount.SelRealmIndex = i;
                }
            }
            UpDateFlag = true;
        }
    }
}

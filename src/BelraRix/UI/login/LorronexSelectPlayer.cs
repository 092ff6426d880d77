using BelraRix.DispatchCenter;
using BelraRix.Global.Sys;
using UnityEngine;

namespace BelraRix.UI.login
{
    /// <summary>
    /// On a character preview: clicking it chooses that character and starts the game with it.
    /// </summary>
    public class LorronexSelectPlayer : MonoBehaviour
    {
        void OnClick()
        {
            // The previews hang under the pivot in the account's character order.
            Transform center = transform.parent;
            for (int i = 0; i < center.childCount; i++)
            {
                if (center.GetChild(i) == transform)
                {
                    LorronexAccount.SelCharacterIndex = i;
                }
            }
            LorronexDcUI dcUI = LorronexDcUI.Instance();
            if (dcUI.StartGameHandler != null)
            {
                dcUI.StartGameHandler();
            }
        }
    }
}

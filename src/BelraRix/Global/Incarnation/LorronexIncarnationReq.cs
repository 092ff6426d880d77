using BelraRix.Global.ButReq;
using BelraRix.Global.Sys;
using UnityEngine;

namespace BelraRix.Global.Incarnation
{
    /// <summary>
    /// Sets up the player's own character from the chosen account character; LorronexIncarnation's
    /// Update then loads it and answers.
    /// </summary>
    public class LorronexIncarnationReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        public override void Done()
        {
            LorronexIncarnation incarnation = LorronexIncarnation.Instance();
            incarnation.gIsComplete = false;
            incarnation.DelegateHandler = new IncarnationHandler(gDelegateHandler);
            incarnation.LorronexIncarnationInit(Vector3.zero, LorronexAccount.LorronexAccountCharacterGet(LorronexAccount.SelCharacterIndex).Model);
        }
    }
}

/*
 * Finishes one accepted daily mission at once, by mission id. The caller sets the id, sets
 * DelegateHandler and calls Done, which registers the reply callback and sends the ask. The
 * callback stores the new mission state on success and tells the handler the result.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_TASK;
using BelraRix.Global.Mission;

namespace BelraRix.Global.ButReq.Zc
{
    /// <summary>
    /// Finishes an accepted daily mission at once; the new state goes into LorronexMission.
    /// </summary>
    public class LorronexWanMoneyDayReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();
        private uint gMid;

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        public void WanMoneyDaySetiMID(uint mid)
        {
            gMid = mid;
        }

        /// <summary>
        /// Status 0 is success. The stored state is the reply's Missoin_Status under the reply's
        /// iMID, cast to uint, not under gMid. Any other Status leaves LorronexMission as it was.
        /// </summary>
        private void LorronexWanMoneyDayCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_mission_RMBmoneyday ret = e.Command as Smgp_gc_ret_mission_RMBmoneyday;
            LorronexLog.Log("LorronexWanMoneyDayCb Status = " + ret.Status);
            if (ret.Status == 0)
            {
                LorronexMission.Instance().LorronexMissionSetState((uint)ret.iMID, ret.Missoin_Status, -1);
            }
            gDelegateHandler.Invoke(ret.Status == 0);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_mission_RMBmoneyday.ID, LorronexWanMoneyDayCb);
            Smgp_cg_ask_mission_RMBmoneyday ask = new Smgp_cg_ask_mission_RMBmoneyday();
            ask.iMID = gMid;
            gServer.channel.Send(ask);
        }
    }
}

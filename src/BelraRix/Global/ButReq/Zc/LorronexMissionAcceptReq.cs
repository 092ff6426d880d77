/*
 * Accepts one mission by id. The caller sets the id, sets DelegateHandler and calls Done, which
 * looks up the mission's NPC and sends both ids. The reply callback records the new state only
 * when the server accepts, then tells the handler either way.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_TASK;
using BelraRix.Global.File;
using BelraRix.Global.Mission;

namespace BelraRix.Global.ButReq.Zc
{
    /// <summary>
    /// Accepts a mission from its NPC; the state the server gives goes into LorronexMission.
    /// </summary>
    public class LorronexMissionAcceptReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();
        private uint gSelectMid;

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        public void LorronexMissionAcceptSetSelectMid(uint mid)
        {
            gSelectMid = mid;
        }

        /// <summary>
        /// The state is stored under the id the reply carries, not gSelectMid, and only when m_b is
        /// 0; a refusal leaves LorronexMission unchanged.
        /// </summary>
        private void LorronexMissionAcceptCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_mission_ret_accept ret = e.Command as Smgp_gc_mission_ret_accept;
            LorronexLog.Log("LorronexMissionAcceptCb m_b = " + ret.m_b + " , mid = " + ret.iMID);
            // m_b 0: the server accepted.
            if (ret.m_b == 0)
            {
                LorronexMission.Instance().LorronexMissionSetState(ret.iMID, ret.iStatus, -1);
            }
            gDelegateHandler.Invoke(ret.m_b == 0);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_mission_ret_accept.ID, LorronexMissionAcceptCb);
            Smgp_cg_ask_mission_accept ask = new Smgp_cg_ask_mission_accept();
            // The NPC id comes from the mission table, so gSelectMid must be set before Done; if
            // it is never set, it is 0.
            ask.iNpcID = LorronexFileMission.Instance().LorronexFileMisGetNpcId(gSelectMid);
            ask.iMID = gSelectMid;
            gServer.channel.Send(ask);
        }
    }
}

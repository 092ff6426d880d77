/*
 * Claims a mission reward. The caller sets the mission id, sets DelegateHandler and calls Done,
 * which registers the reply callback and sends the id. On success the callback drops that mission
 * from LorronexMission, then tells the handler the result.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_TASK;
using BelraRix.Global.Mission;

namespace BelraRix.Global.ButReq.Zc
{
    /// <summary>
    /// Claims a finished mission's reward; the mission then leaves LorronexMission.
    /// </summary>
    public class LorronexMissionRewardReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();
        private uint gSelectMid;

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        public void LorronexMissionRewardSetSelectMid(uint mid)
        {
            gSelectMid = mid;
        }

        /// <summary>
        /// isSucceed 0 is success; any other value leaves the mission list as it was.
        /// </summary>
        private void LorronexMissionRewardCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_mission_ret_reward ret = e.Command as Smgp_gc_mission_ret_reward;
            LorronexLog.Log("LorronexMissionRewardCb isSucceed = " + ret.isSucceed);
            // The reply names no mission: it is the one asked for.
            if (ret.isSucceed == 0)
            {
                // Removes by gSelectMid as it stands when the reply comes, so the id must not
                // change between Done and the reply.
                LorronexMission.Instance().LorronexMissionRemove(gSelectMid);
            }
            gDelegateHandler.Invoke(ret.isSucceed == 0);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_mission_ret_reward.ID, LorronexMissionRewardCb);
            Smgp_cg_ask_mission_reward ask = new Smgp_cg_ask_mission_reward();
            ask.iMID = gSelectMid;
            gServer.channel.Send(ask);
        }
    }
}

/*
 * Claims the arena reward with an empty ask. Done registers the reply callback and sends the ask,
 * and the callback logs the result and passes result == 0 to the handler.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_PVP;

namespace BelraRix.Global.ButReq.Zc.PVP
{
    /// <summary>
    /// Claims the day's arena reward; the handler hears false when the server refuses it.
    /// </summary>
    public class LorronexCgAskPVPRewardReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        /// <summary>
        /// Nothing is stored here. The handler must be set before the reply arrives, since this
        /// callback calls it.
        /// </summary>
        private void LorronexCgAskPVPRewardCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_pvpreward ret = e.Command as Smgp_gc_ret_pvpreward;
            LorronexLog.Log("LorronexCgAskPVPRewardCb result = " + ret.result);
            gDelegateHandler.Invoke(ret.result == 0);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_pvpreward.ID, LorronexCgAskPVPRewardCb);
            gServer.channel.Send(new Smgp_cg_ask_pvpreward());
        }
    }
}

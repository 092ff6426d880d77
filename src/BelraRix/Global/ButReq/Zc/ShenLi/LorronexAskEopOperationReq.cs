/*
 * Sends one god power bag operation and reports whether the server allowed it. The request makes
 * one ask object, and SetOpId fills it, so Done sends whatever operation was set last; if it was
 * never set, OpId is 0.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_GODPOWER;

namespace BelraRix.Global.ButReq.Zc.ShenLi
{
    /// <summary>
    /// An operation on the god power bag: 3 merges all, 4 buys a slot.
    /// </summary>
    public class LorronexAskEopOperationReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();
        private Smgp_cg_ask_eopoperation gAsk = new Smgp_cg_ask_eopoperation();

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        public void SetOpId(byte opId)
        {
            gAsk.OpId = opId;
        }

        private void LorronexAskEopOperationCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_eopoperation ret = e.Command as Smgp_gc_ret_eopoperation;
            // Only the result code is read; the god power lists are not changed here.
            gDelegateHandler.Invoke(ret.Result == 0);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_eopoperation.ID, LorronexAskEopOperationCb);
            gServer.channel.Send(gAsk);
        }
    }
}

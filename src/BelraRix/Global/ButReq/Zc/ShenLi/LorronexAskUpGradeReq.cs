/*
 * Merges one god power into another. SetParam fills the request's single ask object with the two
 * indexes, Done registers the reply callback and sends the object, and the callback reports Result
 * == 0 to the handler.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_GODPOWER;

namespace BelraRix.Global.ButReq.Zc.ShenLi
{
    /// <summary>
    /// The god power gp_des_idx swallows gp_src_idx and gains its experience.
    /// </summary>
    public class LorronexAskUpGradeReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();
        private Smgp_cg_ask_upgrade gAsk = new Smgp_cg_ask_upgrade();

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        /// <summary>
        /// The first argument keeps its place and gains; the second is consumed, so swapping them
        /// merges the wrong way.
        /// </summary>
        public void SetParam(uint gp_des_idx, uint gp_src_idx)
        {
            gAsk.gp_des_idx = gp_des_idx;
            gAsk.gp_src_idx = gp_src_idx;
        }

        private void LorronexAskUpGradeCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_upgrade ret = e.Command as Smgp_gc_ret_upgrade;
            gDelegateHandler.Invoke(ret.Result == 0);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_upgrade.ID, LorronexAskUpGradeCb);
            gServer.channel.Send(gAsk);
        }
    }
}

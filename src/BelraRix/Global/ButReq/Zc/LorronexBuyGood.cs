/*
 * Sends one purchase request to the game server and turns its reply into a yes or no for the
 * caller. The caller sets the good and the count, sets DelegateHandler, then calls Done. Done
 * registers the reply callback and sends the ask with the values held at that moment.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_SHOP;

namespace BelraRix.Global.ButReq.Zc
{
    /// <summary>
    /// Buys one good of the shop; true when the server accepts the purchase.
    /// </summary>
    public class LorronexBuyGood : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();
        private uint gGoodId;
        private ushort gGoodNum;

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        /// <summary>
        /// Only iStatus is read from the reply: 0 reports success, any other value reports failure,
        /// and nothing is stored.
        /// </summary>
        private void LorronexBuyGoodCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_buygood ret = e.Command as Smgp_gc_ret_buygood;
            LorronexLog.Log("LorronexBuyGoodCb iStatus = " + ret.iStatus);
            gDelegateHandler.Invoke(ret.iStatus == 0);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_buygood.ID, LorronexBuyGoodCb);
            Smgp_cg_ask_buygood ask = new Smgp_cg_ask_buygood();
            ask.Goodid = gGoodId;
            ask.Goodnum = gGoodNum;
            gServer.channel.Send(ask);
        }

        public void ShopSetSelected(uint goodId)
        {
            gGoodId = goodId;
        }

        public void ShopSetSelectedNum(ushort num)
        {
            gGoodNum = num;
        }
    }
}

/*
 * Logs the selected character into the game server with the account name and the guid of the
 * character at SelCharacterIndex, and tells the handler whether the reply result is zero.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_GAME;
using BelraRix.Global.Sys;

namespace BelraRix.Global.ButReq.Login
{
    /// <summary>
    /// Logs the account's chosen character into the game server.
    /// </summary>
    public class LorronexGameConnectReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        private void LorronexGameConnectCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_game_gc_ret_login ret = e.Command as Smgp_game_gc_ret_login;
            gDelegateHandler.Invoke(ret.result == 0);
        }

        public override void Done()
        {
            // The reply callback is registered before sending, so the answer is handled as soon as
            // it arrives.
            gServer.CommandPro.RegisterCommand(Smgp_game_gc_ret_login.ID, LorronexGameConnectCb);
            Smgp_game_cg_ask_login ask = new Smgp_game_cg_ask_login();
            ask.Account = LorronexAccount.Account;
            ask.guid = LorronexAccount.LorronexAccountCharacterGet(LorronexAccount.SelCharacterIndex).guid;
            gServer.channel.Send(ask);
        }
    }
}

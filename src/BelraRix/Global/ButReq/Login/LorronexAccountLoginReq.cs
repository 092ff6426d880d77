/*
 * Sends the account login with the stored account and password, then tells the set handler whether
 * the server's reply result is zero.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_Login;
using BelraRix.Global.Sys;

namespace BelraRix.Global.ButReq.Login
{
    /// <summary>
    /// Account login with LorronexAccount's account and password; true when the server accepts.
    /// </summary>
    public class LorronexAccountLoginReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        private void LorronexAccountLoginCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_lc_ret_login ret = e.Command as Smgp_lc_ret_login;
            LorronexLog.Log("LorronexAccountLoginCb result = " + ret.result);
            // DelegateHandler must be set before the reply arrives; any non-zero result is
            // reported as false.
            gDelegateHandler.Invoke(ret.result == 0);
        }

        public override void Done()
        {
            // The reply callback is registered before the request goes out, so a quick reply finds
            // it in place.
            gServer.CommandPro.RegisterCommand(Smgp_lc_ret_login.ID, LorronexAccountLoginCb);
            Smgp_cl_ask_login ask = new Smgp_cl_ask_login();
            ask.Account = LorronexAccount.Account;
            ask.Password = LorronexAccount.Password;
            gServer.channel.Send(ask);
        }
    }
}

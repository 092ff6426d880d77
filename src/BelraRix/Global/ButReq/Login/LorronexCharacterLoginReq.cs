using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_Login;
using BelraRix.Global.Sys;

namespace BelraRix.Global.ButReq.Login
{
    /// <summary>
    /// Logs the chosen character in; the reply names the game server, and the channel moves there
    /// before the handler hears true.
    /// </summary>
    public class LorronexCharacterLoginReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        private void LorronexCharacterLoginCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_lc_ret_charlogin ret = e.Command as Smgp_lc_ret_charlogin;
            LorronexLog.Log("LorronexCharacterLoginCb result = " + ret.result + " " + ret.ip + ":" + ret.port);
            if (ret.result != 0)
            {
                gDelegateHandler.Invoke(false);
                return;
            }
            // This connection's reading ends here; the moved channel reads the game server.
            e.ShutDown = true;
            gServer.LorronexServerMove(ret.ip, ret.port);
            gDelegateHandler.Invoke(true);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_lc_ret_charlogin.ID, LorronexCharacterLoginCb);
            Smgp_cl_ask_charlogin ask = new Smgp_cl_ask_charlogin();
            ask.realm = (byte)LorronexAccount.SelRealmIndex;
            ask.guid = LorronexAccount.LorronexAccountCharacterGet(LorronexAccount.SelCharacterIndex).guid;
            gServer.channel.Send(ask);
        }
    }
}

/*
 * Asks for the realm list, rebuilds LorronexAccount.RealmList from the reply, records the realm
 * last logged into as both the previous and the selected realm, and tells the handler true.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_Login;
using BelraRix.Global.Sys;

namespace BelraRix.Global.ButReq.Login
{
    /// <summary>
    /// The realm list and the realm last logged into, kept in LorronexAccount as the chosen realm.
    /// </summary>
    public class LorronexServerListReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        private void LorronexServerListCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_lc_ret_serverlist ret = e.Command as Smgp_lc_ret_serverlist;
            // Cleared first, so a repeated request replaces the list rather than appending; a
            // RealmNum of zero leaves it empty but still reports true.
            LorronexAccount.RealmList.Clear();
            for (int i = 0; i < ret.RealmNum; i++)
            {
                LorronexAccount.S_Realm realm = new LorronexAccount.S_Realm();
                // Each entry keeps the realm's id, name and state as the reply gave them, in the
                // reply's order.
                realm.id = ret.realmInfo[i].realmid;
                realm.name = ret.realmInfo[i].name;
                realm.state = ret.realmInfo[i].state;
                LorronexAccount.RealmList.Add(realm);
            }
            LorronexAccount.PreLoginServerReaml = ret.PreLoginServerReaml;
            // The realm last logged into stays chosen until the player clicks another.
            LorronexAccount.SelRealmIndex = ret.PreLoginServerReaml;
            gDelegateHandler.Invoke(true);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_lc_ret_serverlist.ID, LorronexServerListCb);
            // The request carries no fields; the callback registered just above receives the
            // reply.
            gServer.channel.Send(new Smgp_cl_ask_serverlist());
        }
    }
}

/*
 * Asks for the characters in one realm, rebuilds LorronexAccount.CharacterList from the reply, and
 * then tells the handler true.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_Login;
using BelraRix.Global.Sys;

namespace BelraRix.Global.ButReq.Login
{
    /// <summary>
    /// The account's characters in one realm, kept in LorronexAccount.
    /// </summary>
    public class LorronexCharacterListReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();
        /// <summary>
        /// Set through LorronexSetServerRealmIndex before Done; it is sent as a byte, so an index
        /// of 256 would go out as 0.
        /// </summary>
        private int gRealmIndex;

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        public void LorronexSetServerRealmIndex(int realmIndex)
        {
            gRealmIndex = realmIndex;
        }

        private void LorronexCharacterListCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_lc_ret_characterlist ret = e.Command as Smgp_lc_ret_characterlist;
            // Cleared first, so a repeated request replaces the old characters instead of adding
            // duplicates; a CharacterNum of zero leaves the list empty.
            LorronexAccount.CharacterList.Clear();
            for (int i = 0; i < ret.CharacterNum; i++)
            {
                LorronexAccount.S_Character character = new LorronexAccount.S_Character();
                character.guid = ret.characterInfo[i].guid;
                character.name = ret.characterInfo[i].name;
                character.job = ret.characterInfo[i].job;
                character.level = ret.characterInfo[i].level;
                character.Model = ret.characterInfo[i].model;
                LorronexAccount.CharacterList.Add(character);
            }
            // This callback has no failure case: the handler hears true for every reply.
            gDelegateHandler.Invoke(true);
        }

        public override void Done()
        {
            // Registering before sending keeps a quick reply from arriving with no callback.
            gServer.CommandPro.RegisterCommand(Smgp_lc_ret_characterlist.ID, LorronexCharacterListCb);
            Smgp_cl_ask_characterlist ask = new Smgp_cl_ask_characterlist();
            ask.realm = (byte)gRealmIndex;
            gServer.channel.Send(ask);
        }
    }
}

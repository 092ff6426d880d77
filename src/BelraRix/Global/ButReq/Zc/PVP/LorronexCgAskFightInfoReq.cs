/*
 * Fetches the arena's opponent list. Done registers the reply callback and sends an empty ask, and
 * the callback rebuilds LorronexFightInfo's list and reports true.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_PVP;

namespace BelraRix.Global.ButReq.Zc.PVP
{
    /// <summary>
    /// Asks for the arena's fight info; the reply's opponents replace LorronexFightInfo's list.
    /// </summary>
    public class LorronexCgAskFightInfoReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        private void LorronexCgAskFightInfoCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_rankinfo ret = e.Command as Smgp_gc_ret_rankinfo;
            LorronexFightInfo info = LorronexFightInfo.FightInfoInstance();
            // The list is cleared first so it holds only this reply's opponents. Entry i pairs
            // Model_id[i] with Job[i], and that position is what CurDuiShouIndex later picks.
            info.jcxptduishou.Clear();
            for (int i = 0; i < ret.Num; i++)
            {
                info.jcxptduishou.Add(new LorronexFightInfo.JcxptDuiShou { Model_id = ret.Model_id[i], Job = ret.Job[i] });
            }
            // No result code is checked here.
            gDelegateHandler.Invoke(true);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_rankinfo.ID, LorronexCgAskFightInfoCb);
            gServer.channel.Send(new Smgp_cg_ask_fightinfo());
        }
    }
}

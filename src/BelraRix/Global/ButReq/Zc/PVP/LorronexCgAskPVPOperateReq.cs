/*
 * Starts an arena fight against the opponent picked in LorronexFightInfo. Done registers two
 * callbacks, one for the opponent's skills and one for the fight reply, then sends the opponent's
 * index. On success the fight reply copies the opponent's name and fight values into
 * LorronexAIPlayer, and the handler hears the result either way.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_PVP;
using GARVOLIX.Net.Velravex.Sms.WX_SKILL;
using BelraRix.Character;

namespace BelraRix.Global.ButReq.Zc.PVP
{
    /// <summary>
    /// Challenges the chosen opponent (CurDuiShouIndex). The server first sends the opponent's
    /// skills (into LorronexSkillInfo.tempskillinfo), then its values, which become the AI player's.
    /// </summary>
    public class LorronexCgAskPVPOperateReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        private void LorronexCgAskPVPOperateCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_pvpoperate ret = e.Command as Smgp_gc_ret_pvpoperate;
            // When Result is not 0, the AI player keeps its earlier values and only the handler
            // hears false.
            if (ret.Result == 0)
            {
                LorronexAIPlayer rival = LorronexAIPlayer.Instance();
                rival.Attr.BaseAttr.Name = ret.Name;
                rival.Attr.FightAttr.Ph = ret.Ph;
                rival.Attr.FightAttr.Attak_p = ret.Attak_p;
                rival.Attr.FightAttr.Attack_m = ret.Attack_m;
                rival.Attr.FightAttr.Defense_p = ret.Defense_p;
                rival.Attr.FightAttr.Defense_m = ret.Defense_m;
                rival.Attr.FightAttr.Pbty_hit_db = ret.Pbty_hit_db;
                rival.Attr.FightAttr.Pbty_block = ret.Pbty_block;
                rival.Attr.FightAttr.Pbty_tenacity = ret.Pbty_tenacity;
                rival.Attr.FightAttr.Pbty_penetrate = ret.Pbty_penetrate;
                // The opponent's current value starts at its full Ph.
                rival.CurPh = ret.Ph;
            }
            gDelegateHandler.Invoke(ret.Result == 0);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_skill.ID, LorronexSkillInfo.Instance().LorronexSkillInfoCb);
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_pvpoperate.ID, LorronexCgAskPVPOperateCb);
            // CurDuiShouIndex is an int cast to a byte, so it must be the opponent's position in
            // the list that the fight info reply built, and below 256.
            gServer.channel.Send(new Smgp_cg_ask_pvpoperate { Index = (byte)LorronexFightInfo.FightInfoInstance().CurDuiShouIndex });
        }
    }
}

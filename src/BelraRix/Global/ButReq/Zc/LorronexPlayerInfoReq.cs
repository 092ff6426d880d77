/*
 * Loads the player's own data from the game server with one ask. Before sending it, Done registers
 * three reply callbacks: god powers, character attributes and skills. The attribute callback fills
 * LorronexPlayer, stores the map and guide step in LorronexSystem and LorronexMission, then tells
 * the handler true. The god power callback rebuilds LorronexGodPower's lists, and skills go to
 * LorronexSkillInfo.
 */
using System.Collections.Generic;
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_Role;
using GARVOLIX.Net.Velravex.Sms.WX_GODPOWER;
using GARVOLIX.Net.Velravex.Sms.WX_SKILL;
using BelraRix.Character;
using BelraRix.Global.Mission;
using BelraRix.Global.Sys;

namespace BelraRix.Global.ButReq.Zc
{
    /// <summary>
    /// The player's own character as the game server keeps it, copied into LorronexPlayer.
    /// </summary>
    public class LorronexPlayerInfoReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        /// <summary>
        /// Every field is overwritten from the reply without any check, and the handler always
        /// hears true.
        /// </summary>
        private void LorronexPlayerInfoCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_char_detailattrib ret = e.Command as Smgp_gc_ret_char_detailattrib;
            LorronexPlayer player = LorronexPlayer.Instance();
            player.Attr.BaseAttr.Name = ret.Name;
            player.Attr.BaseAttr.Job = ret.Job;
            player.Attr.BaseAttr.Level = ret.Level;
            player.Attr.BaseAttr.Exp = ret.Exp;
            player.Attr.BaseAttr.Money = ret.Money;
            player.Attr.BaseAttr.Diamond = ret.Diamond;
            player.Attr.BaseAttr.PVPId = ret.PVPId;
            player.Attr.FightAttr.Ph = ret.Ph;
            player.Attr.FightAttr.Attak_p = ret.Attak_p;
            player.Attr.FightAttr.Attack_m = ret.Attack_m;
            player.Attr.FightAttr.Defense_p = ret.Defense_p;
            player.Attr.FightAttr.Defense_m = ret.Defense_m;
            player.Attr.FightAttr.Pbty_hit_db = ret.Pbty_hit_db;
            player.Attr.FightAttr.Pbty_block = ret.Pbty_block;
            player.Attr.FightAttr.Pbty_tenacity = ret.Pbty_tenacity;
            player.Attr.FightAttr.Pbty_penetrate = ret.Pbty_penetrate;
            // The current value starts at the full Ph that the server sends.
            player.CurPh = ret.Ph;
            // A new array sized by SkillNum replaces the old one; with a SkillNum of 3 it holds
            // the reply's skillGrid[0] to skillGrid[2].
            player.skillGrid = new int[ret.SkillNum];
            for (int i = 0; i < ret.SkillNum; i++)
            {
                player.skillGrid[i] = ret.skillGrid[i];
            }
            LorronexSystem.MapId = ret.MapId;
            LorronexSystem.GuideStep = ret.GuideStep;
            // The same map id is copied into LorronexMission, which keeps its own CurMapId.
            LorronexMission.Instance().CurMapId = ret.MapId;
            gDelegateHandler.Invoke(true);
        }

        /// <summary>
        /// The god powers come with the player's data, and again before the reply to each change.
        /// </summary>
        private void LorronexGodPowerListCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_godpowerlist ret = e.Command as Smgp_gc_ret_godpowerlist;
            LorronexGodPower godPower = LorronexGodPower.PlayerInstance();
            // Both lists are built new and then replace the old ones whole, so a god power missing
            // from the reply drops out of both.
            List<LorronexGodPower.S_ShenLiInfo> bag = new List<LorronexGodPower.S_ShenLiInfo>();
            List<LorronexGodPower.S_ShenLiInfo> equipped = new List<LorronexGodPower.S_ShenLiInfo>();
            for (int i = 0; i < ret.GodNum; i++)
            {
                LorronexGodPower.S_ShenLiInfo info = new LorronexGodPower.S_ShenLiInfo();
                info.gp_idx = ret.godPowerInfo[i].gp_idx;
                info.gp_id = ret.godPowerInfo[i].gp_id;
                info.gp_level = ret.godPowerInfo[i].gp_level;
                info.gp_pos = ret.godPowerInfo[i].gp_pos;
                info.gp_type = ret.godPowerInfo[i].gp_type;
                // A gp_pos of 0xFF puts the power in the bag list and any other position in the
                // equipped list; with positions 0xFF, 0 and 1, the bag gets one power and the
                // equipped list gets two.
                if (info.gp_pos == 0xFF)
                {
                    bag.Add(info);
                }
                else
                {
                    equipped.Add(info);
                }
            }
            // This callback does not call the handler; only the attribute reply does.
            godPower.godBagNums = ret.BagNums;
            godPower.BagList = bag;
            godPower.PlayerList = equipped;
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_godpowerlist.ID, LorronexGodPowerListCb);
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_char_detailattrib.ID, LorronexPlayerInfoCb);
            // The skill reply goes to the shared LorronexSkillInfo instance, which files it by
            // m_type.
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_skill.ID, LorronexSkillInfo.Instance().LorronexSkillInfoCb);
            gServer.channel.Send(new Smgp_cg_ask_char_detailattrib());
        }
    }
}

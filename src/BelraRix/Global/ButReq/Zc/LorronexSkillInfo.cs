using System.Collections.Generic;
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_SKILL;

namespace BelraRix.Global.ButReq.Zc
{
    /// <summary>
    /// Skills with their levels as the server sends them: the player's own (m_type 0) and
    /// another character's, the arena rival's (m_type 1, tempskillinfo).
    /// </summary>
    public class LorronexSkillInfo
    {
        public class S_SkillInfo
        {
            public uint skill_id;
            public byte skill_level;
        }

        private static LorronexSkillInfo gInstance;

        public List<S_SkillInfo> zcjinenginfo = new List<S_SkillInfo>();
        public List<S_SkillInfo> tempskillinfo = new List<S_SkillInfo>();

        public static LorronexSkillInfo Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexSkillInfo();
            }
            return gInstance;
        }

        /// <summary>The level of one of the player's skills; 0 for a skill the player lacks.</summary>
        public byte LorronexZcJiNengInfoGetLevel(ushort skillId)
        {
            foreach (S_SkillInfo skill in zcjinenginfo)
            {
                if (skill.skill_id == skillId)
                {
                    return skill.skill_level;
                }
            }
            return 0;
        }

        public void LorronexSkillInfoCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_skill ret = e.Command as Smgp_gc_ret_skill;
            List<S_SkillInfo> list = new List<S_SkillInfo>();
            for (int i = 0; i < ret.SkillNums; i++)
            {
                list.Add(new S_SkillInfo { skill_id = ret.Skillinfo[i].SkillID, skill_level = ret.Skillinfo[i].SkillLevel });
            }
            if (ret.m_type == 0)
            {
                zcjinenginfo = list;
            }
            else
            {
                tempskillinfo = list;
            }
        }
    }
}

using BelraRix.Character;
using BelraRix.Global.File;
using UnityEngine;

namespace BelraRix.Global.Action
{
    /// <summary>
    /// The hero's values in a fight, as the damage formulas read them: five slots (0 physical
    /// attack, 1 magic attack, 2 physical defence, 3 magic defence, 4 hp), each a base value and a
    /// changed value that a skill's effect alters, and the rates from the fight attributes.
    /// </summary>
    public class LorronexSkillEffCal
    {
        private static LorronexSkillEffCal gInstance;

        protected LorronexPlayer gPlayer = LorronexPlayer.Instance();
        private uint[] gBaseAttr = new uint[5];
        private uint[] gChangedAttr = new uint[5];

        /// <summary>Seconds the skill clock has run since Init.</summary>
        public float gClock;

        public static LorronexSkillEffCal Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexSkillEffCal();
            }
            return gInstance;
        }

        /// <summary>Both slot sets start from the fight attributes and hp; the clock from zero.</summary>
        public void Init()
        {
            LorronexPlayer.S_FightAttr attr = gPlayer.Attr.FightAttr;
            gBaseAttr = new uint[] { (uint)attr.Attak_p, (uint)attr.Attack_m, (uint)attr.Defense_p, (uint)attr.Defense_m, (uint)gPlayer.CurPh };
            backToOrigArr();
            gClock = 0f;
        }

        public void ClockCount()
        {
            gClock += Time.deltaTime;
        }

        public void setBaseAttr(int slot, uint value)
        {
            gBaseAttr[slot] = value;
        }

        public void setChangedAttr(int slot, uint value)
        {
            gChangedAttr[slot] = value;
        }

        public uint PhysicAtt { get { return gChangedAttr[0]; } }
        public uint MagicAtt { get { return gChangedAttr[1]; } }
        public uint PhysicDef { get { return gChangedAttr[2]; } }
        public uint MagicDef { get { return gChangedAttr[3]; } }

        /// <summary>Percent of the defence that a hit goes through (penetration).</summary>
        public int StrikeRate { get { return gPlayer.Attr.FightAttr.Pbty_penetrate; } }
        public int CriticalRate { get { return gPlayer.Attr.FightAttr.Pbty_hit_db; } }
        public int BlockRate { get { return gPlayer.Attr.FightAttr.Pbty_block; } }

        /// <summary>1 when the skill raises the attack (its damage percentage is over 100), else 0.</summary>
        public int getSkillIsBuff(uint skillId)
        {
            return LorronexFileCharacterSkill.Instance().LorronexFileSkillDamagePercentage(skillId) > 100 ? 1 : 0;
        }

        /// <summary>Both attacks become the skill's damage percentage of their base.</summary>
        public void changeAttr(uint skillId)
        {
            uint percent = LorronexFileCharacterSkill.Instance().LorronexFileSkillDamagePercentage(skillId);
            gChangedAttr[0] = gBaseAttr[0] * percent / 100;
            gChangedAttr[1] = gBaseAttr[1] * percent / 100;
        }

        /// <summary>Every changed value back to its base.</summary>
        public void backToOrigArr()
        {
            gChangedAttr = (uint[])gBaseAttr.Clone();
        }
    }
}

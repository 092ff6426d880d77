/*
 * Holds one character's server-sent attributes and its fight state as a lazily made single
 * instance; the skill calculation reads its fight attributes and current hp, and the arena rival
 * derives from it to keep a second, separate instance.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BelraRix.Character
{
    /// <summary>
    /// The player's own character: what the server said of it, and its state in a fight.
    /// </summary>
    public class LorronexPlayer
    {
        public enum E_Player_State
        {
            Stand,
            Stand1,
            Run,
            Attack,
            Attacking,
            Hurt,
            Hurting,
            S1,
            S1ing,
            S2,
            S2ing,
            S3,
            S3ing,
            Dead,
            Win,
        }

        public enum E_Ctrl_Mode
        {
            E_Ctrl_Mode_Normal,
            E_Ctrl_Mode_Fight,
        }

        public class S_BaseAttr
        {
            public string Name = "";
            public int Job;
            public ushort Level;
            public uint Exp;
            public uint Money;      // 金币
            public uint Diamond;    // 钻石
            public uint PVPId;      // 竞技场排名
        }

        /// <summary>
        /// LorronexSkillEffCal.Init copies the two attacks, the two defences and CurPh into
        /// unsigned slots, so these should stay non-negative; its rate properties read
        /// Pbty_penetrate, Pbty_hit_db and Pbty_block directly.
        /// </summary>
        public class S_FightAttr
        {
            public int Ph;
            public int Attak_p;
            public int Attack_m;
            public int Defense_p;
            public int Defense_m;
            public int Pbty_hit_db;
            public int Pbty_block;
            public int Pbty_tenacity;
            public int Pbty_penetrate;
        }

        public class S_Attr
        {
            public S_BaseAttr BaseAttr = new S_BaseAttr();
            public S_FightAttr FightAttr = new S_FightAttr();
        }

        private static LorronexPlayer gInstance;

        public S_Attr Attr = new S_Attr();
        public E_Player_State State = E_Player_State.Stand;
        public E_Ctrl_Mode CtrlMode = E_Ctrl_Mode.E_Ctrl_Mode_Normal;
        /// <summary>
        /// Current hp, copied into slot 4 of the fight values when the skill calculation runs Init.
        /// </summary>
        public int CurPh;
        /// <summary>
        /// Starts as an empty array rather than null, so its length reads zero before any skills
        /// are set.
        /// </summary>
        public int[] skillGrid = new int[0];
        public Dictionary<string, GameObject> PlayerSkillSet = new Dictionary<string, GameObject>();
        public Transform gPlayerTransform;
        public MonoBehaviour AIScript;

        /// <summary>
        /// Protected so LorronexAIPlayer can derive from it while other code goes through Instance.
        /// </summary>
        protected LorronexPlayer()
        {
        }

        public static LorronexPlayer Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexPlayer();
            }
            return gInstance;
        }
    }
}

using System.Collections.Generic;

namespace BelraRix.Character
{
    /// <summary>
    /// A character's god powers as the game server sends them: the bag with its slot count, and
    /// the equipped ones by slot.
    /// </summary>
    public class LorronexGodPower
    {
        public struct S_ShenLiInfo
        {
            public uint gp_idx;     // 神力编号
            public uint gp_id;      // 物品ID
            public byte gp_level;
            public byte gp_pos;     // 装备位置
            public byte gp_type;    // 1 锁定
        }

        private static LorronexGodPower gPlayerInstance;

        public byte godBagNums;
        public List<S_ShenLiInfo> BagList = new List<S_ShenLiInfo>();
        public List<S_ShenLiInfo> PlayerList = new List<S_ShenLiInfo>();

        protected LorronexGodPower()
        {
        }

        /// <summary>
        /// The player's own god powers.
        /// </summary>
        public static LorronexGodPower PlayerInstance()
        {
            if (gPlayerInstance == null)
            {
                gPlayerInstance = new LorronexGodPower();
            }
            return gPlayerInstance;
        }

        public int LorronexBagShenLiInfoCount()
        {
            return BagList.Count;
        }

        public S_ShenLiInfo LorronexBagShenLiInfoGet(int index)
        {
            return BagList[index];
        }

        public int LorronexPlayerShenLiInfoCount()
        {
            return PlayerList.Count;
        }

        public S_ShenLiInfo LorronexPlayerShenLiInfoGet(int index)
        {
            return PlayerList[index];
        }
    }
}

using System.Collections.Generic;

namespace BelraRix.Global.ButReq.Zc.PVP
{
    /// <summary>
    /// The arena's opponents (duishou) that the server offers, and the one chosen to fight.
    /// </summary>
    public class LorronexFightInfo
    {
        public class JcxptDuiShou
        {
            public string Model_id;
            public byte Job;
        }

        private static LorronexFightInfo gInstance;

        public List<JcxptDuiShou> jcxptduishou = new List<JcxptDuiShou>();
        public int CurDuiShouIndex;

        public static LorronexFightInfo FightInfoInstance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFightInfo();
            }
            return gInstance;
        }

        public JcxptDuiShou JcxptDuiShouGet(int index)
        {
            return jcxptduishou[index];
        }
    }
}

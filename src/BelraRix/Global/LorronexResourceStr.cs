/*
 * Effect prefab paths, with one array per job, indexed by skill. Each inner array holds the path
 * at entry 0.
 */
namespace BelraRix.Global
{
    /// <summary>
    /// The skill effects of each job, by skill (id % 100 - 1); entry 0 of a skill is its effect
    /// prefab's path.
    /// </summary>
    public class LorronexResourceStr
    {
        /// <summary>
        /// Skill id 203 gives 203 % 100 - 1 = 2, which is the third entry, SP_CH_As3. Each list has
        /// five entries, so id % 100 must be 1 to 5.
        /// </summary>
        public static readonly string[][] swordmanSkillList1 = new string[][]
        {
            new string[] { "LORRONEX/Prefabs/SFX/Swordman/SP_CH_As1" },
            new string[] { "LORRONEX/Prefabs/SFX/Swordman/SP_CH_As2" },
            new string[] { "LORRONEX/Prefabs/SFX/Swordman/SP_CH_As3" },
            new string[] { "LORRONEX/Prefabs/SFX/Swordman/SP_CH_As4" },
            new string[] { "LORRONEX/Prefabs/SFX/Swordman/SP_CH_As5" },
        };

        /// <summary>
        /// The same indexing applies here. Id 101 gives entry 0, the first magician effect.
        /// </summary>
        public static readonly string[][] magicianSkillList = new string[][]
        {
            new string[] { "LORRONEX/Prefabs/SFX/Magician/SP_CH_Bs1_huoqiu" },
            new string[] { "LORRONEX/Prefabs/SFX/Magician/SP_CH_Bs2" },
            new string[] { "LORRONEX/Prefabs/SFX/Magician/SP_CH_Bs3" },
            new string[] { "LORRONEX/Prefabs/SFX/Magician/SP_CH_Bs4" },
            new string[] { "LORRONEX/Prefabs/SFX/Magician/SP_CH_Bs5" },
        };
    }
}

namespace BelraRix.Global.File
{
    /// <summary>
    /// The skills' damage, by skill id (job in the hundreds digit).
    /// </summary>
    public class LorronexFileCharacterSkill
    {
        private static LorronexFileCharacterSkill gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("character_skill");

        public static LorronexFileCharacterSkill Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileCharacterSkill();
            }
            return gInstance;
        }

        /// <summary>Percent of the attack.</summary>
        public uint LorronexFileSkillDamagePercentage(uint skillId)
        {
            return (uint)gTable.GetInt((int)skillId, "damage_percentage");
        }

        /// <summary>Extra damage per skill level (times 4).</summary>
        public uint LorronexFileSkillAttributeTimes(uint skillId)
        {
            return (uint)gTable.GetInt((int)skillId, "attribute_times");
        }
    }
}

/*
 * Reads the arena AI's skill settings from the table named "ai_skill", which loads once when the
 * lazily made instance is created. Each getter looks up the row by skill id, cast to int, reads
 * the named column and casts the int it gets to uint.
 */
namespace BelraRix.Global.File
{
    /// <summary>
    /// When the arena AI casts each skill, by skill id: priority, cooldown and cast range.
    /// </summary>
    public class LorronexFileAISkill
    {
        private static LorronexFileAISkill gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("ai_skill");

        public static LorronexFileAISkill Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileAISkill();
            }
            return gInstance;
        }

        public uint LorronexFileAISkillPriority(uint skillId)
        {
            return (uint)gTable.GetInt((int)skillId, "priority");
        }

        /// <summary>In seconds.</summary>
        public uint LorronexFileAISkillCD(uint skillId)
        {
            return (uint)gTable.GetInt((int)skillId, "cd");
        }

        /// <summary>
        /// Both range getters read the same row, so a skill's band runs from cast_min_range to
        /// cast_max_range.
        /// </summary>
        public uint LorronexFileAISkillCastMinRange(uint skillId)
        {
            return (uint)gTable.GetInt((int)skillId, "cast_min_range");
        }

        public uint LorronexFileAISkillCastMaxRange(uint skillId)
        {
            return (uint)gTable.GetInt((int)skillId, "cast_max_range");
        }
    }
}

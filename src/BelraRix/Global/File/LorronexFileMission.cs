/*
 * Each getter reads one row of the "mission" data table, keyed by mission id, through
 * LorronexFileTable. The uint id is cast to int for the lookup, and numeric cells are parsed as
 * int and cast back to uint. Instance() builds the object on its first call, and the whole table
 * is loaded at that point.
 */
namespace BelraRix.Global.File
{
    /// <summary>
    /// The mission table: name, link type (1 main, 2 side, 3 daily), type, NPC, talk and reward.
    /// </summary>
    public class LorronexFileMission
    {
        private static LorronexFileMission gInstance;
        /// <summary>
        /// The asset is read and parsed when the instance is constructed, so a missing asset or a
        /// row with an unparsable id throws on the first Instance() call.
        /// </summary>
        private LorronexFileTable gTable = new LorronexFileTable("mission");

        public static LorronexFileMission Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileMission();
            }
            return gInstance;
        }

        /// <summary>
        /// An id with no row makes the table's dictionary lookup throw KeyNotFoundException; it
        /// does not return an empty name.
        /// </summary>
        public string LorronexFileMisGetName(uint missionId)
        {
            return gTable.GetStr((int)missionId, "name");
        }

        public uint LorronexFileMisGetLinkType(uint missionId)
        {
            // The int-to-uint cast is unchecked, so a negative cell such as -1 comes back as
            // 4294967295.
            return (uint)gTable.GetInt((int)missionId, "link_type");
        }

        /// <summary>"talk", "object", "pass", "pk" or "value".</summary>
        public string LorronexFileMisGetType(uint missionId)
        {
            return gTable.GetStr((int)missionId, "type");
        }

        public uint LorronexFileMisGetNpcId(uint missionId)
        {
            return (uint)gTable.GetInt((int)missionId, "npc_id");
        }

        public string LorronexFileMisNpcTalk(uint missionId)
        {
            return gTable.GetStr((int)missionId, "npc_talk");
        }

        /// <summary>"object" when the reward has items (LorronexFileBounceObj), else "money".</summary>
        public string LorronexFileMisBonuceType(uint missionId)
        {
            // Compare the result with "object" or "money".
            return gTable.GetStr((int)missionId, "bonus_type");
        }

        public uint LorronexFileMisBonuceMoney(uint missionId)
        {
            return (uint)gTable.GetInt((int)missionId, "bonus_money");
        }

        /// <summary>The reward's experience.</summary>
        public uint LorronexFileMisBonuceScore(uint missionId)
        {
            return (uint)gTable.GetInt((int)missionId, "bonus_score");
        }
    }
}

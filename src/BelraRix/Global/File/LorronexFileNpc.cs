/*
 * Looks up NPC rows by id in the "npc" data table, which is loaded on the first Instance() call.
 */
namespace BelraRix.Global.File
{
    /// <summary>
    /// The NPC table: name, icon and the map each NPC stands on.
    /// </summary>
    public class LorronexFileNpc
    {
        private static LorronexFileNpc gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("npc");

        public static LorronexFileNpc Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileNpc();
            }
            return gInstance;
        }

        public string LorronexFileNpcGetName(uint npcId)
        {
            return gTable.GetStr((int)npcId, "name");
        }

        public string LorronexFileNpcGetIcon(uint npcId)
        {
            return gTable.GetStr((int)npcId, "icon");
        }

        /// <summary>
        /// LorronexAutoNav compares this value with LorronexMission.CurMapId to choose which NPCs
        /// of the server's list belong to the current map.
        /// </summary>
        public uint LorronexFileNpcGetMapId(uint npcId)
        {
            return (uint)gTable.GetInt((int)npcId, "map_id");
        }
    }
}

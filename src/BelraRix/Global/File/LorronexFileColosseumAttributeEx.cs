namespace BelraRix.Global.File
{
    /// <summary>
    /// The arena's attribute multipliers, by job, for the player and for the AI rival.
    /// </summary>
    public class LorronexFileColosseumAttributeEx
    {
        private static LorronexFileColosseumAttributeEx gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("colosseum_attribute_ex");

        public static LorronexFileColosseumAttributeEx Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileColosseumAttributeEx();
            }
            return gInstance;
        }

        /// <summary>jobId is the row (E_Job: 1 slasher, 2 magician); type "player" or "ai" picks the column.</summary>
        public float LorronexFileColosseumValue_GetHPEx(uint jobId, string type)
        {
            return gTable.GetFloat((int)jobId, type + "_hp");
        }

        public float LorronexFileColosseumValue_GetAPEx(uint jobId, string type)
        {
            return gTable.GetFloat((int)jobId, type + "_ap");
        }

        public float LorronexFileColosseumValue_GetAMEx(uint jobId, string type)
        {
            return gTable.GetFloat((int)jobId, type + "_am");
        }

        public float LorronexFileColosseumValue_GetDPEx(uint jobId, string type)
        {
            return gTable.GetFloat((int)jobId, type + "_dp");
        }

        public float LorronexFileColosseumValue_GetDMEx(uint jobId, string type)
        {
            return gTable.GetFloat((int)jobId, type + "_dm");
        }
    }
}

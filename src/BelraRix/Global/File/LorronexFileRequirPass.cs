namespace BelraRix.Global.File
{
    /// <summary>
    /// What a "pass" mission asks for, by mission id: the stage to clear and its stars.
    /// </summary>
    public class LorronexFileRequirPass
    {
        private static LorronexFileRequirPass gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("requir_pass");

        public static LorronexFileRequirPass Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileRequirPass();
            }
            return gInstance;
        }

        /// <summary>The stage's point id. "pk" missions have a row too, as the quest list reads their stage here.</summary>
        public uint LorronexFileRequirPassGetId(uint missionId)
        {
            return (uint)gTable.GetInt((int)missionId, "point_id");
        }

        public uint LorronexFileRequirPassGetStar(uint missionId)
        {
            return (uint)gTable.GetInt((int)missionId, "star");
        }
    }
}

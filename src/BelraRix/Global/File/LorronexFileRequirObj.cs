namespace BelraRix.Global.File
{
    /// <summary>
    /// What an "object" mission asks for, by mission id: the item, how many, and where.
    /// </summary>
    public class LorronexFileRequirObj
    {
        private static LorronexFileRequirObj gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("requir_obj");

        public static LorronexFileRequirObj Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileRequirObj();
            }
            return gInstance;
        }

        /// <summary>The point where the items are found.</summary>
        public uint LorronexFileRequirObjGetId(uint missionId)
        {
            return (uint)gTable.GetInt((int)missionId, "point_id");
        }

        public uint LorronexFileRequirObjGetItemId(uint missionId)
        {
            return (uint)gTable.GetInt((int)missionId, "item_id");
        }

        public uint LorronexFileRequirObjGetItemNum(uint missionId)
        {
            return (uint)gTable.GetInt((int)missionId, "item_num");
        }
    }
}

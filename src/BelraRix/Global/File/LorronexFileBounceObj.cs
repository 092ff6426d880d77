namespace BelraRix.Global.File
{
    /// <summary>
    /// The item rewards of missions, by mission id: a count and up to four items.
    /// </summary>
    public class LorronexFileBounceObj
    {
        private static LorronexFileBounceObj gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("bounce_obj");

        public static LorronexFileBounceObj Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileBounceObj();
            }
            return gInstance;
        }

        public int LorronexFileBounceObjGetObjTypeCount(uint missionId)
        {
            return gTable.GetInt((int)missionId, "count");
        }

        /// <summary>index is the reward's place in the mission's list, 0 to count-1 (columns obj0..obj3).</summary>
        public uint LorronexFileBounceObjGetObjOfIndex(uint missionId, int index)
        {
            return (uint)gTable.GetInt((int)missionId, "obj" + index);
        }

        /// <summary>index as in LorronexFileBounceObjGetObjOfIndex (columns num0..num3).</summary>
        public uint LorronexFileBounceObjGetNumOfIndex(uint missionId, int index)
        {
            return (uint)gTable.GetInt((int)missionId, "num" + index);
        }
    }
}

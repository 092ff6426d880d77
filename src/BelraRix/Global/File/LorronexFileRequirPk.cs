namespace BelraRix.Global.File
{
    /// <summary>
    /// What a "pk" mission asks for, by mission id: where, which monster and how many wins.
    /// </summary>
    public class LorronexFileRequirPk
    {
        private static LorronexFileRequirPk gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("requir_pk");

        public static LorronexFileRequirPk Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileRequirPk();
            }
            return gInstance;
        }

        /// <summary>The point where the monsters are.</summary>
        public uint LorronexFileRequirPassGetId(uint missionId)
        {
            return (uint)gTable.GetInt((int)missionId, "point_id");
        }

        public uint LorronexFileRequirPassGetMonsterId(uint missionId)
        {
            return (uint)gTable.GetInt((int)missionId, "monster_id");
        }

        public uint LorronexFileRequirPassGetWin(uint missionId)
        {
            return (uint)gTable.GetInt((int)missionId, "win");
        }
    }
}

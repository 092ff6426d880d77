namespace BelraRix.Global.File
{
    /// <summary>
    /// The monster table: each enemy's name.
    /// </summary>
    public class LorronexFileMonster
    {
        private static LorronexFileMonster gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("monster");

        public static LorronexFileMonster Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileMonster();
            }
            return gInstance;
        }

        public string LorronexFileMonsterGetName(uint monsterId)
        {
            return gTable.GetStr((int)monsterId, "name");
        }
    }
}

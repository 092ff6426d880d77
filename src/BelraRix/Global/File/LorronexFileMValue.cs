namespace BelraRix.Global.File
{
    /// <summary>
    /// The base attribute values per item level: hp, physical attack and defence.
    /// </summary>
    public class LorronexFileMValue
    {
        private static LorronexFileMValue gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("mvalue");

        public static LorronexFileMValue Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileMValue();
            }
            return gInstance;
        }

        /// <summary>level is the row id, 1 to 5.</summary>
        public uint LorronexFileMvalueGetHp(uint level)
        {
            return (uint)gTable.GetInt((int)level, "hp");
        }

        public uint LorronexFileMvalueGetAttack_p(uint level)
        {
            return (uint)gTable.GetInt((int)level, "attack_p");
        }

        public uint LorronexFileMvalueGetDefense_p(uint level)
        {
            return (uint)gTable.GetInt((int)level, "defense_p");
        }
    }
}

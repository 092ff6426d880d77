namespace BelraRix.Global.File
{
    /// <summary>
    /// What a "value" mission asks for, by mission id: how many times.
    /// </summary>
    public class LorronexFileRequirValue
    {
        private static LorronexFileRequirValue gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("requir_value");

        public static LorronexFileRequirValue Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileRequirValue();
            }
            return gInstance;
        }

        public int LorronexFileRequirValueTick(uint missionId)
        {
            return gTable.GetInt((int)missionId, "tick");
        }
    }
}

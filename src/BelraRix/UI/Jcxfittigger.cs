namespace BelraRix.UI
{
    /// <summary>
    /// The dungeon being entered: its name and its boss's name.
    /// </summary>
    public class Jcxfittigger
    {
        private static Jcxfittigger gInstance;

        public string EctypeName = "";
        public string StrBossName = "";

        public static Jcxfittigger Instance()
        {
            if (gInstance == null)
            {
                gInstance = new Jcxfittigger();
            }
            return gInstance;
        }
    }
}

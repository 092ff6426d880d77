namespace BelraRix.Global.Nav
{
    /// <summary>
    /// Automatic navigation towards mission NPCs.
    /// </summary>
    public class LorronexAutoNav
    {
        private static LorronexAutoNav gInstance;

        public static LorronexAutoNav Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexAutoNav();
            }
            return gInstance;
        }
    }
}

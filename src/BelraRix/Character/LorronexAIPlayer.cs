namespace BelraRix.Character
{
    /// <summary>
    /// The arena rival: a player whose values come from the chosen opponent.
    /// </summary>
    public class LorronexAIPlayer : LorronexPlayer
    {
        private static LorronexAIPlayer gInstance;

        public static new LorronexAIPlayer Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexAIPlayer();
            }
            return gInstance;
        }
    }
}

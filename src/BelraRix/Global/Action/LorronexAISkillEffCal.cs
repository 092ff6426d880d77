using BelraRix.Character;

namespace BelraRix.Global.Action
{
    /// <summary>
    /// The arena rival's values in a fight: the same calculation, read from the AI player.
    /// </summary>
    public class LorronexAISkillEffCal : LorronexSkillEffCal
    {
        private static LorronexAISkillEffCal gInstance;

        private LorronexAISkillEffCal()
        {
            gPlayer = LorronexAIPlayer.Instance();
        }

        public static new LorronexAISkillEffCal Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexAISkillEffCal();
            }
            return gInstance;
        }
    }
}

using BelraRix.Global;
using BelraRix.Global.ButReq;

namespace BelraRix.DispatchCenter
{
    /// <summary>
    /// The dispatch center between the screens: handlers that one screen sets and another calls.
    /// </summary>
    public class LorronexDcUI
    {
        public delegate void StartGameDelegate();

        private static LorronexDcUI gInstance;

        public ResponseHandler CharacterInfoHandler;
        public StartGameDelegate StartGameHandler;
        private uint gNpcId;

        public static LorronexDcUI Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexDcUI();
            }
            return gInstance;
        }

        /// <summary>
        /// The NPC that navigation walks to.
        /// </summary>
        public void LorronexDcUISetNpcId(uint npcId)
        {
            gNpcId = npcId;
        }

        /// <summary>
        /// Ends the novice guide's pointer on navigation; no guide screen is in the game yet.
        /// </summary>
        public void LorronexDcUIDestroyGuide()
        {
            LorronexLog.Log("LorronexDcUIDestroyGuide");
        }
    }
}

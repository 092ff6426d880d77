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

        public ResponseHandler CharaterInfoHandler;
        public StartGameDelegate StartGameHandler;

        public static LorronexDcUI Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexDcUI();
            }
            return gInstance;
        }
    }
}

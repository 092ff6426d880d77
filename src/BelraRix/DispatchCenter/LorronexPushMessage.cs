namespace BelraRix.DispatchCenter
{
    /// <summary>
    /// Messages that the server pushes, handed to whoever shows them; the tip handler is removed
    /// once a fight is set up.
    /// </summary>
    public class LorronexPushMessage
    {
        public delegate void UpTipDelegate();

        private static LorronexPushMessage gInstance;

        public UpTipDelegate UpTipHandler;

        public static LorronexPushMessage Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexPushMessage();
            }
            return gInstance;
        }
    }
}

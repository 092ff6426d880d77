namespace BelraRix.DispatchCenter
{
    /// <summary>
    /// Messages that the server pushes, handed to whoever shows them; the tip handler is removed
    /// once a fight is set up.
    /// </summary>
    public class LorronexPushMessge
    {
        public delegate void UpTipDelegate();

        private static LorronexPushMessge gInstance;

        public UpTipDelegate UpTipHandler;

        public static LorronexPushMessge Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexPushMessge();
            }
            return gInstance;
        }
    }
}

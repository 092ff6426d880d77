namespace BelraRix.Global.Dl
{
    /// <summary>
    /// How far the loading bar has come: CurDlSize of TotalSize.
    /// </summary>
    public class LorronexDlProgress
    {
        private static LorronexDlProgress gInstance;

        public float TotalSize;
        public float CurDlSize;

        public static LorronexDlProgress Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexDlProgress();
            }
            return gInstance;
        }

        /// <summary>The full bar.</summary>
        public float MaxSize
        {
            get { return TotalSize; }
        }
    }
}

namespace BelraRix.Global.ButReq.Zc.JiangLi
{
    /// <summary>
    /// The daily process as the game server last sent it: the days of this month signed in.
    /// </summary>
    public class LorronexDailyProcess
    {
        public class S_DailyProcess
        {
            public int signnum;
        }

        private static LorronexDailyProcess gInstance;

        public S_DailyProcess gDailyProcess = new S_DailyProcess();

        public static LorronexDailyProcess DailyProcessInstance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexDailyProcess();
            }
            return gInstance;
        }
    }
}

namespace BelraRix.Global.ButReq.shoping
{
    /// <summary>
    /// The shop's state: the hot goods that the server offers.
    /// </summary>
    public class Jcxshoping
    {
        private static Jcxshoping gInstance;

        public Jcxhot rethotgoods;

        public static Jcxshoping Instance()
        {
            if (gInstance == null)
            {
                gInstance = new Jcxshoping();
            }
            return gInstance;
        }
    }
}

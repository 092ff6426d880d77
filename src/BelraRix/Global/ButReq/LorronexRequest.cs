namespace BelraRix.Global.ButReq
{
    public delegate void ResponseHandler(bool ret);

    /// <summary>
    /// A request to the server: Done sends it, and the reply calls DelegateHandler with the result.
    /// </summary>
    public abstract class LorronexRequest
    {
        public abstract ResponseHandler DelegateHandler
        {
            set;
        }

        public abstract void Done();
    }
}

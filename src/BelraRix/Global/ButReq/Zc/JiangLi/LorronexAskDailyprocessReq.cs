using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_DAILYPROCESS;

namespace BelraRix.Global.ButReq.Zc.JiangLi
{
    /// <summary>
    /// Asks the daily process in a mode (0 signs in today); the reply's count of signed days is
    /// kept in LorronexDailyProcess, and the handler hears false when the server refuses.
    /// </summary>
    public class LorronexAskDailyprocessReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();
        private byte gMode;

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        private void LorronexAskDailyprocessCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_dailyprocess ret = e.Command as Smgp_gc_ret_dailyprocess;
            LorronexLog.Log("LorronexAskDailyprocessCb result = " + ret.result + " signnum = " + ret.signnum);
            LorronexDailyProcess.DailyProcessInstance().gDailyProcess.signnum = ret.signnum;
            gDelegateHandler.Invoke(ret.result == 0);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_dailyprocess.ID, LorronexAskDailyprocessCb);
            Smgp_cg_ask_dailyprocess ask = new Smgp_cg_ask_dailyprocess();
            ask.mode = gMode;
            gServer.channel.Send(ask);
        }

        public void LorronexTopSetMode(byte mode)
        {
            gMode = mode;
        }
    }
}

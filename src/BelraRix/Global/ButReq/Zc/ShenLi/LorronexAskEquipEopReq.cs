/*
 * Equips or takes off one god power. SetParam writes all three fields into the one ask object this
 * request keeps. Done registers the reply callback and sends that object, and the callback passes
 * Result == 0 to the handler.
 */
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_GODPOWER;

namespace BelraRix.Global.ButReq.Zc.ShenLi
{
    /// <summary>
    /// Equips (op 0) the god power gp_idx at the equipped slot gp_pos, or takes off (op 1) the one there.
    /// </summary>
    public class LorronexAskEquipEopReq : LorronexRequest
    {
        private ResponseHandler gDelegateHandler;
        private LorronexServer gServer = LorronexServer.Instance();
        private Smgp_cg_ask_equipeop gAsk = new Smgp_cg_ask_equipeop();

        public override ResponseHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        /// <summary>
        /// Call this before Done; for example, SetParam(0, 12, 2) asks to put power 12 in slot 2.
        /// </summary>
        public void SetParam(byte op, uint gp_idx, byte gp_pos)
        {
            gAsk.Op = op;
            gAsk.gp_idx = gp_idx;
            gAsk.gp_pos = gp_pos;
        }

        private void LorronexAskEquipEopCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_equipeop ret = e.Command as Smgp_gc_ret_equipeop;
            gDelegateHandler.Invoke(ret.Result == 0);
        }

        public override void Done()
        {
            gServer.CommandPro.RegisterCommand(Smgp_gc_ret_equipeop.ID, LorronexAskEquipEopCb);
            gServer.channel.Send(gAsk);
        }
    }
}

/*
 * Command 2131 has wire id 0x2010 (8208) and no fields. ToBinary emits the constant cmdid, not the
 * stored Command_Id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2131
    [CommandAttribute]
    public class Smgp_gc_ret_shilizhan_deal_fight : Command
    {
		public const int ID = 2131;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_SHILIZHAN_DEAL_FIGHT
		public const ushort cmdid = 0x2010;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

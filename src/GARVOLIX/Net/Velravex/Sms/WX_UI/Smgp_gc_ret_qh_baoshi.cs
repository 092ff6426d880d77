/*
 * Message 2123 has wire id 0x201b (8219). FromBinary stores the incoming ushort, and ToBinary
 * sends the constant.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2123
    [CommandAttribute]
    public class Smgp_gc_ret_qh_baoshi : Command
    {
		public const int ID = 2123;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_QH_BAOSHI
		public const ushort cmdid = 0x201b;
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

/*
 * Command 2108 has wire id 0x201a (8218), one below the 0x201b of Smgp_gc_ret_qh_baoshi. Only the
 * id is serialised.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2108
    [CommandAttribute]
    public class Smgp_cg_ask_qh_baoshi : Command
    {
		public const int ID = 2108;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_QH_BAOSHI
		public const ushort cmdid = 0x201a;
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

/*
 * Message 2107 has wire id 0x1b (27). It carries no body, so each direction handles just the
 * ushort id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2107
    [CommandAttribute]
    public class Smgp_cg_ask_qh : Command
    {
		public const int ID = 2107;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_QH
		public const ushort cmdid = 0x1b;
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

/*
 * Command 3200 has wire id 0x58 (88). It carries no fields, so serialising it produces just that
 * id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_TOP
{
    /// 编号: 3200
    [CommandAttribute]
    public class Smgp_cg_ask_toplist : Command
    {
		public const int ID = 3200;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_TOPLIST
		public const ushort cmdid = 0x58;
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

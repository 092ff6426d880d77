/*
 * Command 2110 has wire id 0x200b (8203) and no payload. Reading keeps the received id, and
 * writing sends the constant.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2110
    [CommandAttribute]
    public class Smgp_cg_ask_ruqin_deal : Command
    {
		public const int ID = 2110;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_RUQIN_DEAL
		public const ushort cmdid = 0x200b;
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

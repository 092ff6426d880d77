/*
 * Maps local number 600 to wire id 0x11. The fight ids run 0x11, 0x12 and 0x13 across commands 600
 * to 602, and each carries only a 16-bit id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Fight
{
    /// 编号: 600
    [CommandAttribute]
    public class Smgp_cg_ask_fight : Command
    {
		public const int ID = 600;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_FIGHT
		public const ushort cmdid = 0x11;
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

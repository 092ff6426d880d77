/*
 * Command 100 with wire id 0x1023. FromBinary reads a two-byte ushort into Command_Id. ToBinary
 * always writes the constant, little-endian as 0x23 0x10, never the field.
 */
namespace GARVOLIX.Net.Velravex.Sms.Smgp
{
    /// 编号: 100
    [CommandAttribute]
    public class Smgp_cg_ask_test : Command
    {
		public const int ID = 100;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_CG_ASK_TEST
		public const ushort cmdid = 0x1023;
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

/*
 * Command 204 with wire id 0x36. FromBinary reads a two-byte ushort into Command_Id. ToBinary
 * always writes the constant, little-endian as 0x36 0x00, never the field.
 */
namespace GARVOLIX.Net.Velravex.Sms.CHAT
{
    /// 编号: 204
    [CommandAttribute]
    public class Smgp_gc_complain : Command
    {
		public const int ID = 204;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_COMPLAIN
		public const ushort cmdid = 0x36;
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

/*
 * Command 205 with wire id 0x31. FromBinary reads a two-byte ushort into Command_Id. ToBinary
 * always writes the constant, little-endian as 0x31 0x00, never the field.
 */
namespace GARVOLIX.Net.Velravex.Sms.CHAT
{
    /// 编号: 205
    [CommandAttribute]
    public class Smgp_gc_ret_chat : Command
    {
		public const int ID = 205;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_CHAT
		public const ushort cmdid = 0x31;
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

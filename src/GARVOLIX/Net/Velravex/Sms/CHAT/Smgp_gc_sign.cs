/*
 * Command 207 with wire id 0x35. Its body is just the two-byte command id. ToBinary writes the
 * constant as 0x35 0x00 and ignores any value decoded into Command_Id.
 */
namespace GARVOLIX.Net.Velravex.Sms.CHAT
{
    /// 编号: 207
    [CommandAttribute]
    public class Smgp_gc_sign : Command
    {
		public const int ID = 207;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_SIGN
		public const ushort cmdid = 0x35;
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

/*
 * Command 203 with wire id 0x4. Its body is just the two-byte command id. ToBinary writes the
 * constant as 0x04 0x00 and ignores any value decoded into Command_Id.
 */
namespace GARVOLIX.Net.Velravex.Sms.CHAT
{
    /// 编号: 203
    [CommandAttribute]
    public class Smgp_gc_chat : Command
    {
		public const int ID = 203;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_CHAT
		public const ushort cmdid = 0x4;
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

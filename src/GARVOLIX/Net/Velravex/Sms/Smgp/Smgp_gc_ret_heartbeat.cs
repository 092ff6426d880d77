/*
 * Command 103 with wire id 0x2. FromBinary reads a two-byte ushort into Command_Id. ToBinary
 * always writes the constant, little-endian as 0x02 0x00, never the field.
 */
namespace GARVOLIX.Net.Velravex.Sms.Smgp
{
    /// 编号: 103
    [CommandAttribute]
    public class Smgp_gc_ret_heartbeat : Command
    {
		public const int ID = 103;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_GC_RET_HEARTBEAT
		public const ushort cmdid = 0x2;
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

/*
 * Message with an empty body on wire id 0x126 (294 decimal); reading and writing cover just the
 * id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_PVP
{
    /// 编号: 1208
    [CommandAttribute]
    public class Smgp_gc_ret_pvpresult : Command
    {
		public const int ID = 1208;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_PVPRESULT
		public const ushort cmdid = 0x126;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			// Stores the two id bytes unchecked.
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

/*
 * Message with an empty body on wire id 0x42 (66 decimal), one above the request id 0x41.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_PAY
{
    /// 编号: 982
    [CommandAttribute]
    public class Smgp_gc_vipbag : Command
    {
		public const int ID = 982;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_VIPBAG
		public const ushort cmdid = 0x42;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			// Stores the incoming id without checking it.
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

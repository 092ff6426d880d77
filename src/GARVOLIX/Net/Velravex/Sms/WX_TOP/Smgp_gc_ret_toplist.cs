/*
 * Command 3201 has wire id 0x59 (89), one above Smgp_cg_ask_toplist. Reading and writing cover
 * only the ushort id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_TOP
{
    /// 编号: 3201
    [CommandAttribute]
    public class Smgp_gc_ret_toplist : Command
    {
		public const int ID = 3201;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_TOPLIST
		public const ushort cmdid = 0x59;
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

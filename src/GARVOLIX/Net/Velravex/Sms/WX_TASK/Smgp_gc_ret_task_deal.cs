/*
 * Command 3083 has wire id 0x3003 (12291) and no body. ToBinary writes the constant, not whatever
 * FromBinary last stored in Command_Id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
    /// 编号: 3083
    [CommandAttribute]
    public class Smgp_gc_ret_task_deal : Command
    {
		public const int ID = 3083;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_TASK_DEAL
		public const ushort cmdid = 0x3003;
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

/*
 * Maps local number 505 to wire id 0x111, the reply paired with the list request 0x110. FromBinary
 * reads only the id, so no list entries are decoded here.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_FRIEND
{
    /// 编号: 505
    [CommandAttribute]
    public class Smgp_lorronex_gc_ret_friendlist : Command
    {
		public const int ID = 505;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_LORRONEX_GC_RET_FRIENDLIST
		public const ushort cmdid = 0x111;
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

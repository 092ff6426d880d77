/*
 * Maps local number 809 to wire id 0x91. FromBinary reads just the id, so this class decodes no
 * list contents.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GODPOWER
{
    /// 编号: 809
    [CommandAttribute]
    public class Smgp_gc_ret_godlist : Command
    {
		public const int ID = 809;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_GODLIST
		public const ushort cmdid = 0x91;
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

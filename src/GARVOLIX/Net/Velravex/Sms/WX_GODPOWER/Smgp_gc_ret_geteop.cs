/*
 * Maps local number 808 to wire id 0x96, the reply paired with request 0x95. Only its 16-bit id is
 * decoded here.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GODPOWER
{
    /// 编号: 808
    [CommandAttribute]
    public class Smgp_gc_ret_geteop : Command
    {
		public const int ID = 808;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_GETEOP
		public const ushort cmdid = 0x96;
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

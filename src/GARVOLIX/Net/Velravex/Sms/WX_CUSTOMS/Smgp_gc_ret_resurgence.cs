/*
 * Maps local number 306 to wire id 0x85. FromBinary overwrites Command_Id with the id it reads;
 * the field starts out equal to cmdid when the object is built.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS
{
    /// 编号: 306
    [CommandAttribute]
    public class Smgp_gc_ret_resurgence : Command
    {
		public const int ID = 306;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_RESURGENCE
		public const ushort cmdid = 0x85;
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

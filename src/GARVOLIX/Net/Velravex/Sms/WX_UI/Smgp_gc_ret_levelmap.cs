/*
 * Command 2121 has wire id 0x2017 (8215) and no fields. Writing emits the fixed cmdid.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2121
    [CommandAttribute]
    public class Smgp_gc_ret_levelmap : Command
    {
		public const int ID = 2121;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_LEVELMAP
		public const ushort cmdid = 0x2017;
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

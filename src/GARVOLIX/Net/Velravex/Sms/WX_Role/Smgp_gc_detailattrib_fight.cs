/*
 * Message 1664 holds nothing but its id: Id reports 1664 for registration, and Cmdid widens wire
 * id 0x8 to uint; reading fills Command_Id, and writing emits only the constant.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1664
    [CommandAttribute]
    public class Smgp_gc_detailattrib_fight : Command
    {
		public const int ID = 1664;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_DETAILATTRIB_FIGHT
		public const ushort cmdid = 0x8;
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

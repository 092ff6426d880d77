/*
 * Command 1672 has wire id 0xe (14) and no fields beyond the id. FromBinary records the received
 * id, and ToBinary emits the constant in its place.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1672
    [CommandAttribute]
    public class Smgp_gc_ret_changeequipment : Command
    {
		public const int ID = 1672;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_CHANGEEQUIPMENT
		public const ushort cmdid = 0xe;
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

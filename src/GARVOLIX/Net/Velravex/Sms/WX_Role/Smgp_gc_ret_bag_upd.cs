/*
 * Command 1671 has wire id 0x1a (26), the same value Smgp_cg_ask_hc uses. Serialisation reads or
 * writes only that ushort id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1671
    [CommandAttribute]
    public class Smgp_gc_ret_bag_upd : Command
    {
		public const int ID = 1671;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_BAG_UPD
		public const ushort cmdid = 0x1a;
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

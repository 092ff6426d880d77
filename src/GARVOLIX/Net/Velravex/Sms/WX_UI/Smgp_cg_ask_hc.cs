/*
 * Message 2102 has wire id 0x1a (26), the same as Smgp_gc_ret_bag_upd (1671). Serialisation reads
 * or writes only that ushort.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2102
    [CommandAttribute]
    public class Smgp_cg_ask_hc : Command
    {
		public const int ID = 2102;
		public override int Id { get { return ID; } }
		/// wire id: the formater's case 0x0000001A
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

/*
 * Command 2101 has wire id 0x19 (25), shared with Smgp_gc_ret_bag_del (1669). The Id value is what
 * distinguishes them.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2101
    [CommandAttribute]
    public class Smgp_cg_ask_ch : Command
    {
		public const int ID = 2101;
		public override int Id { get { return ID; } }
		/// wire id: the formater's case 0x00000019
		public const ushort cmdid = 0x19;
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

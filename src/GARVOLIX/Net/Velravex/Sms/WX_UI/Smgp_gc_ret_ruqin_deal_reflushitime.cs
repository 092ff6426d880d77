/*
 * Command 2128 has wire id 0x200c (8204), one above the 0x200b of Smgp_cg_ask_ruqin_deal. It
 * carries nothing beyond its id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2128
    [CommandAttribute]
    public class Smgp_gc_ret_ruqin_deal_reflushitime : Command
    {
		public const int ID = 2128;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_RUQIN_DEAL_REFLUSHTIME
		public const ushort cmdid = 0x200c;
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

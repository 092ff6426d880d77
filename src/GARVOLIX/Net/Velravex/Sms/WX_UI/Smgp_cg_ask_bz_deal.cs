/*
 * Command 2100 has wire id 0x2012 (8210), one below the 0x2013 of Smgp_gc_ret_bz_deal. It has no
 * payload beyond the id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2100
    [CommandAttribute]
    public class Smgp_cg_ask_bz_deal : Command
    {
		public const int ID = 2100;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_BZ_DEAL
		public const ushort cmdid = 0x2012;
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

/*
 * Builds the god-power operation request, local number 800 and wire id 0x97, as the 16-bit id
 * followed by the OpId byte. FromBinary reads back only the id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GODPOWER
{
    /// 编号: 800
    [CommandAttribute]
    public class Smgp_cg_ask_eopoperation : Command
    {
		public const int ID = 800;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_EOPOPERATION
		public const ushort cmdid = 0x97;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte OpId;	//3 一键吞噬 4 购买背包格

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
			writer.Write(OpId);
		}
	}
}

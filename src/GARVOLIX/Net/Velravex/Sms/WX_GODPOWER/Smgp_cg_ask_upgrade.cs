/*
 * Builds the upgrade request, local number 805 and wire id 0x9d, as the id followed by two uint
 * god-power indexes.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GODPOWER
{
    /// 编号: 805
    [CommandAttribute]
    public class Smgp_cg_ask_upgrade : Command
    {
		public const int ID = 805;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_UPGRADE
		public const ushort cmdid = 0x9d;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public uint gp_des_idx;	//吞噬的神力
		public uint gp_src_idx;	//被吞噬的神力

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
			// gp_des_idx is written before gp_src_idx. Swapping them would swap which index the
			// receiver takes as the consuming one and which as the consumed one.
			writer.Write(gp_des_idx);
			writer.Write(gp_src_idx);
		}
	}
}

/*
 * Builds the equip request, local number 801 and wire id 0x9b, by writing Op, gp_idx and gp_pos
 * after the id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GODPOWER
{
    /// 编号: 801
    [CommandAttribute]
    public class Smgp_cg_ask_equipeop : Command
    {
		public const int ID = 801;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_EQUIPEOP
		public const ushort cmdid = 0x9b;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte Op;	//0 穿戴 1 卸下
		public uint gp_idx;	//神力编号
		public byte gp_pos;	//装备位置

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
			// The wire order is byte Op, then uint gp_idx, then byte gp_pos. The reply comes back
			// as command 807 with id 0x9c.
			writer.Write(Op);
			writer.Write(gp_idx);
			writer.Write(gp_pos);
		}
	}
}

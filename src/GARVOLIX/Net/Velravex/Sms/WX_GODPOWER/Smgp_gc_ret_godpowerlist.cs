/*
 * Decodes the god-power list reply, local number 811 and wire id 0x94. After the 16-bit id come
 * BagNums, then GodNum, then GodNum GodPowerInfo records, each decoded by its own FromBinary.
 */
using GARVOLIX.Net.Velravex.Sms.DataManage;

namespace GARVOLIX.Net.Velravex.Sms.WX_GODPOWER
{
    /// 编号: 811
    [CommandAttribute]
    public class Smgp_gc_ret_godpowerlist : Command
    {
		public const int ID = 811;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_GODPOWERLIST
		public const ushort cmdid = 0x94;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte BagNums;	//背包格数
		public byte GodNum;	//神力数量
		public GodPowerInfo[] godPowerInfo;	//神力信息

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
			BagNums = reader.ReadByte();
			GodNum = reader.ReadByte();
			// GodNum is a byte, so the array holds 0 to 255 entries. With 0 the loop is skipped
			// and the result is an empty array, not null.
			godPowerInfo = new GodPowerInfo[GodNum];
			for (int i = 0; i < GodNum; i++)
			{
				godPowerInfo[i] = new GodPowerInfo();
				// Each record reads from the shared reader in turn, so with GodNum 3, three
				// records are taken back to back right after the GodNum byte.
				godPowerInfo[i].FromBinary(reader);
			}
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

/*
 * Parses an opponent-info reply: the id, a one-byte Result, a UTF-8 name, then nine 32-bit
 * integers for health and combat stats in the fixed order below; writing sends only the id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_PVP
{
    /// 编号: 1207
    [CommandAttribute]
    public class Smgp_gc_ret_pvpoperate : Command
    {
		public const int ID = 1207;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_PVPOPERATE
		public const ushort cmdid = 0x124;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte Result;	//0 可以挑战, 1 没有这个对手
		public string Name = "";	//对手名字
		public int Ph;	//血量
		public int Attak_p;	//物理攻击
		public int Attack_m;	//魔法攻击
		public int Defense_p;	//物理防御
		public int Defense_m;	//魔法防御
		public int Pbty_hit_db;	//暴击
		public int Pbty_block;	//格挡
		public int Pbty_tenacity;	//韧性
		public int Pbty_penetrate;	//穿透

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
			// The name and stats are read whatever Result holds, so the stream has to carry them
			// even when Result is 1.
			Result = reader.ReadByte();
			Name = reader.ReadUTF8String();
			// Each integer is read by position with no tags, so the order here must match the
			// sender's.
			Ph = reader.ReadInt32();
			Attak_p = reader.ReadInt32();
			Attack_m = reader.ReadInt32();
			Defense_p = reader.ReadInt32();
			Defense_m = reader.ReadInt32();
			Pbty_hit_db = reader.ReadInt32();
			Pbty_block = reader.ReadInt32();
			Pbty_tenacity = reader.ReadInt32();
			Pbty_penetrate = reader.ReadInt32();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

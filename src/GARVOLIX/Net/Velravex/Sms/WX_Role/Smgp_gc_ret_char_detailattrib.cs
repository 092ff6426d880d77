/*
 * Decodes character detail message 1673 (wire id 0x4a, which is 74). FromBinary reads the id, then
 * the name, job, level, the Exp, Money, Diamond and PVPId uints, the map and the guide step, then
 * nine Int32 stats, then a counted list of skill slots. ToBinary writes only the id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1673
    [CommandAttribute]
    public class Smgp_gc_ret_char_detailattrib : Command
    {
		public const int ID = 1673;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_CHAR_DETAILATTRIB
		public const ushort cmdid = 0x4a;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		/// <summary>
		/// Stays "" rather than null until FromBinary replaces it with the decoded UTF-8 string.
		/// </summary>
		public string Name = "";	//名字
		public byte Job;	//职业
		public ushort Level;	//等级
		public uint Exp;	//经验
		public uint Money;	//金币
		public uint Diamond;	//钻石
		public uint PVPId;	//竞技场排名
		public ushort MapId;	//所在地图
		public byte GuideStep;	//新手指导进度
		public int Ph;	//血量
		public int Attak_p;	//物理攻击
		public int Attack_m;	//魔法攻击
		public int Defense_p;	//物理防御
		public int Defense_m;	//魔法防御
		public int Pbty_hit_db;	//暴击
		public int Pbty_block;	//格挡
		public int Pbty_tenacity;	//韧性
		public int Pbty_penetrate;	//穿透
		public byte SkillNum;	//技能格数量
		/// <summary>
		/// Null until FromBinary runs. Its length then equals SkillNum: 3 gives three ushorts read
		/// in order, and 0 gives an empty array.
		/// </summary>
		public ushort[] skillGrid;	//技能格

		public override void FromBinary(BinaryReaderEx reader)
		{
			// The message has no field tags, so these reads must keep this exact order and width.
			// Moving or retyping one read shifts every field after it.
			Command_Id = reader.ReadUInt16();
			Name = reader.ReadUTF8String();
			Job = reader.ReadByte();
			Level = reader.ReadUInt16();
			Exp = reader.ReadUInt32();
			Money = reader.ReadUInt32();
			Diamond = reader.ReadUInt32();
			PVPId = reader.ReadUInt32();
			MapId = reader.ReadUInt16();
			GuideStep = reader.ReadByte();
			Ph = reader.ReadInt32();
			Attak_p = reader.ReadInt32();
			Attack_m = reader.ReadInt32();
			Defense_p = reader.ReadInt32();
			Defense_m = reader.ReadInt32();
			Pbty_hit_db = reader.ReadInt32();
			Pbty_block = reader.ReadInt32();
			Pbty_tenacity = reader.ReadInt32();
			Pbty_penetrate = reader.ReadInt32();
			SkillNum = reader.ReadByte();
			skillGrid = new ushort[SkillNum];
			for (int i = 0; i < SkillNum; i++)
			{
				skillGrid[i] = reader.ReadUInt16();
			}
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

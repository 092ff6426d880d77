/*
 * Decodes the server's reply to a skill upgrade. FromBinary reads the command id, m_type, SkillID,
 * the signed result code and SkillLevel, in that order. ToBinary writes nothing, so the class is
 * only filled from incoming data.
 */
using GARVOLIX.Net.Velravex.Sms.DataManage;
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_SKILL
{
	[CommandAttribute]
	public class Smgp_gc_ret_skillupgrade : Command
	{
		public const int ID = 2037;
		public override int Id { get { return ID; } }
		public const ushort cmdid = 63;
		public override uint Cmdid { get { return cmdid; } }
		public uint Sequence_Id;
		public byte m_type;
		public ushort Command_Id = cmdid;
		public void InitCommand() { Command_Id = cmdid; }
		public ushort	SkillID;	//技能ID
		public sbyte	result;	//返回结果(0成功,12能升级1级,13能升级2级,14能升级3级,15能升级4级,16能升级5级,  17无技能,18三级技能才能升级四级，19四级技能才能升级五级,20书本不够,21金钱不够,,31已满级)
		public char	SkillLevel;	//技能等级
		public override void FromBinary( BinaryReaderEx reader )
		{
			Command_Id	=	reader.ReadUInt16();
			m_type	=	reader.ReadByte();
			SkillID	=	reader.ReadUInt16();
			result	=	reader.ReadSByte();
			// Read as a char, so SkillLevel holds a character value rather than a small integer.
			SkillLevel	=	reader.ReadChar();
	
		}
		
		public override void ToBinary( BinaryWriterEx writer ){}
	}
}

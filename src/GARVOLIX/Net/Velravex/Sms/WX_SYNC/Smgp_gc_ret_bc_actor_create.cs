/*
 * Decodes a broadcast that carries a list of UserInfo records. FromBinary reads the command id,
 * m_type and a count. Each UserInfo then reads its own fields from the same reader in turn.
 * ToBinary writes nothing.
 */
using GARVOLIX.Net.Velravex.Sms.DataManage;
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_SYNC
{
	[CommandAttribute]
	public class Smgp_gc_ret_bc_actor_create : Command
	{
		public const int ID = 2046;
		public override int Id { get { return ID; } }
		public const ushort cmdid = 70;
		public override uint Cmdid { get { return cmdid; } }
		public uint Sequence_Id;
		public byte m_type;
		public ushort Command_Id = cmdid;
		public void InitCommand() { Command_Id = cmdid; }
		public short	usernum;
		public GARVOLIX.Net.Velravex.Sms.DataManage.UserInfo[]	profession;
		public override void FromBinary( BinaryReaderEx reader )
		{
			Command_Id	=	reader.ReadUInt16();
			m_type	=	reader.ReadByte();
			usernum	=	reader.ReadInt16();
			// For usernum 3, three UserInfo objects are built and read back to back. A count of
			// zero or a negative count leaves profession null.
			if(usernum > 0) {
				profession = new GARVOLIX.Net.Velravex.Sms.DataManage.UserInfo[usernum];
				for (int i = 0; i < usernum; i++) {
				profession[i]= new GARVOLIX.Net.Velravex.Sms.DataManage.UserInfo();
				profession[i].FromBinary(reader); }
			}
	
		}
		
		public override void ToBinary( BinaryWriterEx writer ){}
	}
}

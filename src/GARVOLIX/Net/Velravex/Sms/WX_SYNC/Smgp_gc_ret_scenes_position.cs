/*
 * Decodes the server's answer to a scene position request. FromBinary reads the command id, m_type
 * and the status byte iSus. ToBinary writes nothing.
 */
using GARVOLIX.Net.Velravex.Sms.DataManage;
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_SYNC
{
	[CommandAttribute]
	public class Smgp_gc_ret_scenes_position : Command
	{
		public const int ID = 2050;
		public override int Id { get { return ID; } }
		public const ushort cmdid = 80;
		public override uint Cmdid { get { return cmdid; } }
		public uint Sequence_Id;
		public byte m_type;
		public ushort Command_Id = cmdid;
		public void InitCommand() { Command_Id = cmdid; }
		/// <summary>
		/// Holds 1 until FromBinary overwrites it, so an unread instance reports success under the
		/// field's own rule.
		/// </summary>
		public sbyte	iSus=1;	//1 成功 其他不成功
		public override void FromBinary( BinaryReaderEx reader )
		{
			Command_Id	=	reader.ReadUInt16();
			m_type	=	reader.ReadByte();
			iSus	=	reader.ReadSByte();
	
		}
		
		public override void ToBinary( BinaryWriterEx writer ){}
	}
}

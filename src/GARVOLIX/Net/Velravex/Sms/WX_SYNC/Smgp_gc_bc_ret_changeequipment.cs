/*
 * Decodes a broadcast that pairs an object id with a model string. FromBinary reads the command
 * id, m_type, oguid and then Model_id as a UTF-8 string. ToBinary writes nothing.
 */
using GARVOLIX.Net.Velravex.Sms.DataManage;
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_SYNC
{
	[CommandAttribute]
	public class Smgp_gc_bc_ret_changeequipment : Command
	{
		public const int ID = 2049;
		public override int Id { get { return ID; } }
		public const ushort cmdid = 73;
		public override uint Cmdid { get { return cmdid; } }
		public uint Sequence_Id;
		public byte m_type;
		public ushort Command_Id = cmdid;
		public void InitCommand() { Command_Id = cmdid; }
		public uint	oguid;
		/// <summary>
		/// Model_id starts as an empty string, so it is not null before a read.
		/// </summary>
		public string Model_id = string.Empty;
		public override void FromBinary( BinaryReaderEx reader )
		{
			Command_Id	=	reader.ReadUInt16();
			m_type	=	reader.ReadByte();
			oguid	=	reader.ReadUInt32();
			Model_id	=	reader.ReadUTF8String();
	
		}
		
		public override void ToBinary( BinaryWriterEx writer ){}
	}
}

/*
 * Decodes a position broadcast for the object named by oguid. FromBinary reads the command id,
 * m_type, oguid, three signed 16-bit angles, Pos_x and Pos_z, always in that order. After oguid,
 * the layout matches the angle and position block that Smgp_cg_ask_bc_scenes_position writes.
 */
using GARVOLIX.Net.Velravex.Sms.DataManage;
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_SYNC
{
	[CommandAttribute]
	public class Smgp_gc_bc_ret_position : Command
	{
		public const int ID = 2048;
		public override int Id { get { return ID; } }
		public const ushort cmdid = 72;
		public override uint Cmdid { get { return cmdid; } }
		public uint Sequence_Id;
		public byte m_type;
		public ushort Command_Id = cmdid;
		public void InitCommand() { Command_Id = cmdid; }
		public uint	oguid;
		public short	anglex;
		public short	angley;
		public short	anglez;
		public short	Pos_x;
		public short	Pos_z;
		public override void FromBinary( BinaryReaderEx reader )
		{
			Command_Id	=	reader.ReadUInt16();
			m_type	=	reader.ReadByte();
			oguid	=	reader.ReadUInt32();
			anglex	=	reader.ReadInt16();
			angley	=	reader.ReadInt16();
			anglez	=	reader.ReadInt16();
			Pos_x	=	reader.ReadInt16();
			Pos_z	=	reader.ReadInt16();
	
		}
		
		public override void ToBinary( BinaryWriterEx writer ){}
	}
}

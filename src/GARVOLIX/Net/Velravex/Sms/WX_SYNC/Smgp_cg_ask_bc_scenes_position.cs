/*
 * Builds a client message that sends three angle values and an x/z position. InitCommand sets
 * Command_Id and takes Sequence_Id from Defparam.SetSequence. ToBinary then writes the constant
 * cmdid, m_type, the three angles, Pos_x and Pos_z. FromBinary reads nothing.
 */
using GARVOLIX.Net.Velravex.Sms.DataManage;
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_SYNC
{
	[CommandAttribute]
	public class Smgp_cg_ask_bc_scenes_position : Command
	{
		public const int ID = 2047;
		public override int Id { get { return ID; } }
		public const ushort cmdid = 71;
		public override uint Cmdid { get { return cmdid; } }
		public uint Sequence_Id;
		public byte m_type;
		public ushort Command_Id = cmdid;
		public void InitCommand() { Command_Id = cmdid; Sequence_Id = Defparam.SetSequence(); }
		public short	anglex;
		public short	angley;
		public short	anglez;
		public short	Pos_x;
		public short	Pos_z;
		public override void FromBinary( BinaryReaderEx reader ){}
		public override void ToBinary( BinaryWriterEx writer )
		{
			 // The leading value comes from the constant cmdid, so the output does not depend on
			 // the Command_Id field.
			 writer.Write(cmdid);
			 writer.Write(m_type);
			 writer.Write(anglex);
			 writer.Write(angley);
			 writer.Write(anglez);
			 writer.Write(Pos_x);
			 writer.Write(Pos_z);
    		}
	}
}

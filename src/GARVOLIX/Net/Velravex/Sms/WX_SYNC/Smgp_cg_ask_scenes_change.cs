/*
 * Builds a client request that carries one map id. InitCommand sets Command_Id and takes
 * Sequence_Id from Defparam.SetSequence, and ToBinary writes cmdid, m_type and iMap. FromBinary is
 * empty, so the type is send-only.
 */
using GARVOLIX.Net.Velravex.Sms.DataManage;
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_SYNC
{
	[CommandAttribute]
	public class Smgp_cg_ask_scenes_change : Command
	{
		public const int ID = 2045;
		public override int Id { get { return ID; } }
		public const ushort cmdid = 69;
		public override uint Cmdid { get { return cmdid; } }
		public uint Sequence_Id;
		public byte m_type;
		public ushort Command_Id = cmdid;
		public void InitCommand() { Command_Id = cmdid; Sequence_Id = Defparam.SetSequence(); }
		public short	iMap;	//地图ID
		public override void FromBinary( BinaryReaderEx reader ){}
		
		public override void ToBinary( BinaryWriterEx writer )
		{
			 writer.Write(cmdid);
			 writer.Write(m_type);
			 writer.Write(iMap);
		}
	}
}

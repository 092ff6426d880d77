/*
 * Request with no body on wire id 0x120 (288 decimal); the serialized form is just that ushort.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_PVP
{
    /// 编号: 1200
    [CommandAttribute]
    public class Smgp_cg_ask_fightinfo : Command
    {
		public const int ID = 1200;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_FIGHTINFO
		public const ushort cmdid = 0x120;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			// Consumes only the two id bytes.
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

/*
 * Request with no body on wire id 0x81 (129 decimal); its serialized form is just that ushort.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_NOVICE
{
    /// 编号: 970
    [CommandAttribute]
    public class Smgp_cg_ask_novicstep : Command
    {
		public const int ID = 970;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_NOVICSTEP
		public const ushort cmdid = 0x81;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			// Consumes two bytes and stores them unchecked.
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

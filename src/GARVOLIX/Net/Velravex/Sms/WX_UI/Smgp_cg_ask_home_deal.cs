/*
 * Command 2103 has wire id 0x2016 (8214) and no fields. ToBinary emits the constant cmdid
 * regardless of Command_Id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2103
    [CommandAttribute]
    public class Smgp_cg_ask_home_deal : Command
    {
		public const int ID = 2103;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_HOME_DEAL
		public const ushort cmdid = 0x2016;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

/*
 * Maps local number 300 to wire id 0x28. The message carries only its 16-bit id, which FromBinary
 * stores in Command_Id and ToBinary emits from the constant.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS
{
    /// 编号: 300
    [CommandAttribute]
    public class Smgp_cg_ask_changecustomspass_in : Command
    {
		public const int ID = 300;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_CHANGECUSTOMSPASS_IN
		public const ushort cmdid = 0x28;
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

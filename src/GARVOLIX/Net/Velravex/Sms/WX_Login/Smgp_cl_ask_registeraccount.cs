/*
 * Maps local number 908 to wire id 0x1013. No account fields are written, so the request consists
 * of just the 16-bit id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 908
    [CommandAttribute]
    public class Smgp_cl_ask_registeraccount : Command
    {
		public const int ID = 908;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_CL_ASK_RegisterAccount
		public const ushort cmdid = 0x1013;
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

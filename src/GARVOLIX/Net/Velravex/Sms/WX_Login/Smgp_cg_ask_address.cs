/*
 * Maps local number 901 to wire id 0x1022, the highest id in the login group. The message carries
 * only its 16-bit id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 901
    [CommandAttribute]
    public class Smgp_cg_ask_address : Command
    {
		public const int ID = 901;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_ADDRESS
		public const ushort cmdid = 0x1022;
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

/*
 * Parses a login reply made of the two-byte id and a one-byte result code; writing sends only the
 * id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 919
    [CommandAttribute]
    public class Smgp_lc_ret_login : Command
    {
		public const int ID = 919;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_CL_RET_LOGIN
		public const ushort cmdid = 0x1004;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte result;	//0 成功, 1 帐号或密码错误

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
			// Any byte value is stored as is; the field comment describes only 0 and 1.
			result = reader.ReadByte();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

/*
 * Builds the login request, local number 907 and wire id 0x1003, by writing the id, then Account,
 * then Password, both strings through WriteUTF8String. FromBinary decodes neither string.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 907
    [CommandAttribute]
    public class Smgp_cl_ask_login : Command
    {
		public const int ID = 907;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_CL_ASK_CONNECT
		public const ushort cmdid = 0x1003;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public string Account = "";	//帐号
		public string Password = "";	//密码

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
			writer.WriteUTF8String(Account);
			writer.WriteUTF8String(Password);
		}
	}
}

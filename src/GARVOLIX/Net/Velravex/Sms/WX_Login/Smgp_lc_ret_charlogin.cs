/*
 * Parses a character-login reply: the id, a one-byte result and, only when result is 0, a UTF-8
 * string and a two-byte port; writing emits only the id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 915
    [CommandAttribute]
    public class Smgp_lc_ret_charlogin : Command
    {
		public const int ID = 915;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_LC_RET_CHARLOGIN
		public const ushort cmdid = 0x100c;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte result;	//0 成功
		public string ip = "";	//游戏服务器地址
		public ushort port;	//游戏服务器端口

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
			// On a nonzero result ip and port are left untouched, so on a fresh instance they stay
			// "" and 0.
			result = reader.ReadByte();
			// The game server's address follows only on success.
			if (result == 0)
			{
				ip = reader.ReadUTF8String();
				port = reader.ReadUInt16();
			}
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

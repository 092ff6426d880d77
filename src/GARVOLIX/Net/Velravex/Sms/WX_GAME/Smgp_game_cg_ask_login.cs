/*
 * Builds the game login request, local number 701 and wire id 0x1501, by writing the id, then
 * Account through WriteUTF8String, then guid.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GAME
{
    /// 编号: 701
    [CommandAttribute]
    public class Smgp_game_cg_ask_login : Command
    {
		public const int ID = 701;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GAME_CG_ASK_LOGIN
		public const ushort cmdid = 0x1501;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public string Account = "";	//帐号
		public uint guid;	//角色

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
			// Account must come before guid here, since the fields are written in sequence and are
			// read back in that order.
			writer.WriteUTF8String(Account);
			writer.Write(guid);
		}
	}
}

/*
 * Builds the character login request, local number 904 and wire id 0x100b. It writes the id, then
 * realm as a byte, then guid as a uint, in that order.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 904
    [CommandAttribute]
    public class Smgp_cl_ask_charlogin : Command
    {
		public const int ID = 904;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_CL_ASK_CHARLOGIN
		public const ushort cmdid = 0x100b;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte realm;	//服务区
		public uint guid;	//角色

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
			writer.Write(realm);
			writer.Write(guid);
		}
	}
}

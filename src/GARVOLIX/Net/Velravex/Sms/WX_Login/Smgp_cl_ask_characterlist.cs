/*
 * Builds the character list request, local number 903 and wire id 0x1009, by writing the id and
 * then the realm byte. FromBinary reads back only the id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 903
    [CommandAttribute]
    public class Smgp_cl_ask_characterlist : Command
    {
		public const int ID = 903;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_CL_ASK_CHARACTERLIST
		public const ushort cmdid = 0x1009;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte realm;	//服务区

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
			writer.Write(realm);
		}
	}
}

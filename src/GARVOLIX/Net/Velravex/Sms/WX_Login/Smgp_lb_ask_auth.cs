/*
 * Id-only request: ToBinary writes 0x1005 as a single ushort, and FromBinary reads the same two
 * bytes back into Command_Id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 913
    [CommandAttribute]
    public class Smgp_lb_ask_auth : Command
    {
		/// <summary>
		/// Local number 913, kept apart from the wire id below.
		/// </summary>
		public const int ID = 913;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_LB_ASK_AUTH
		public const ushort cmdid = 0x1005;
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

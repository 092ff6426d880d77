/*
 * Id-only message; note that 0x1021 is hexadecimal, 4129 in decimal, so it is not the same value
 * as the local number 924 or as 1021.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 924
    [CommandAttribute]
    public class Smgp_lorronex_uc_ret_register : Command
    {
		public const int ID = 924;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_LORRONEX_UC_RET_REGISTER
		public const ushort cmdid = 0x1021;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			// Reads just the two id bytes.
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

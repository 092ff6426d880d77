/*
 * Id-only message on wire id 0x1018: both directions move exactly two bytes, and Id reports the
 * separate local number 921.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 921
    [CommandAttribute]
    public class Smgp_lc_ret_registerrole : Command
    {
		public const int ID = 921;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_LC_RET_RegisterRole
		public const ushort cmdid = 0x1018;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			// The incoming id replaces the default without any check.
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

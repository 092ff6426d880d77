/*
 * Maps local number 900 to wire id 0x1006. FromBinary reads only the 16-bit id and ToBinary writes
 * the constant, so no auth data is carried.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 900
    [CommandAttribute]
    public class Smgp_bl_ret_auth : Command
    {
		public const int ID = 900;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_BL_RET_AUTH
		public const ushort cmdid = 0x1006;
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

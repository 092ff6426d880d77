/*
 * A message with no fields of its own: its whole body is the two-byte command id 0x2001, and it is
 * listed under the local number 2200.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_VERSION
{
    /// 编号: 2200
    [CommandAttribute]
    public class Smgp_jxc_cc_ret_version : Command
    {
		public const int ID = 2200;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_LORRONEX_CC_RET_VERSION
		public const ushort cmdid = 0x2001;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			// Reads exactly two bytes and keeps whatever arrives, even if it is not 0x2001.
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

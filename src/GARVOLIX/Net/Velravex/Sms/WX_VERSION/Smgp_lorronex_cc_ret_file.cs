/*
 * A message with no fields of its own: its whole body is the two-byte command id 0x2003, and it is
 * listed under the local number 2203.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_VERSION
{
    /// 编号: 2203
    [CommandAttribute]
    public class Smgp_lorronex_cc_ret_file : Command
    {
		public const int ID = 2203;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_LORRONEX_CC_RET_FILE
		public const ushort cmdid = 0x2003;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			// Always writes the constant, so a Command_Id read from input or changed is never sent
			// back.
			writer.Write(cmdid);
		}
	}
}

/*
 * Command 105 with wire id 0x4, held as a ushort, so its body is two bytes, 0x04 0x00. Its
 * four-byte counterpart 0x80000004 lives in smgp_active_test_resp.
 */
namespace GARVOLIX.Net.Velravex.Sms.Smgp
{
    /// 编号: 105
    [CommandAttribute]
    public class smgp_active_test : Command
    {
		public const int ID = 105;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_ACTIVE_TEST_RESP without its high bit
		public const ushort cmdid = 0x4;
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

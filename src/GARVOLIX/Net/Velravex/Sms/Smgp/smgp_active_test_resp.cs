/*
 * Command 106, whose id is a uint, so both directions use four bytes. ToBinary writes 0x80000004
 * little-endian as 0x04 0x00 0x00 0x80, and FromBinary reads four bytes back.
 */
namespace GARVOLIX.Net.Velravex.Sms.Smgp
{
    /// 编号: 106
    [CommandAttribute]
    public class smgp_active_test_resp : Command
    {
		public const int ID = 106;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_ACTIVE_TEST_RESP
		public const uint cmdid = 0x80000004;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public uint Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt32();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

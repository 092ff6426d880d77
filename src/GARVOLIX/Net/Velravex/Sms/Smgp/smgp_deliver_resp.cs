/*
 * Command 108, whose id is a uint, so both directions use four bytes. ToBinary writes 0x80000003
 * little-endian as 0x03 0x00 0x00 0x80, and FromBinary reads four bytes back.
 */
namespace GARVOLIX.Net.Velravex.Sms.Smgp
{
    /// 编号: 108
    [CommandAttribute]
    public class smgp_deliver_resp : Command
    {
		public const int ID = 108;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_DELIVER_RESP
		public const uint cmdid = 0x80000003;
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

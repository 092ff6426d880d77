/*
 * Pairs local command number 109 with wire id 0x2, read and written as a 16-bit value with no
 * body.
 */
namespace GARVOLIX.Net.Velravex.Sms.Smgp
{
    /// 编号: 109
    [CommandAttribute]
    public class smgp_submit : Command
    {
		public const int ID = 109;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_SUBMIT_RESP without its high bit
		public const ushort cmdid = 0x2;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			// Sends the constant rather than Command_Id, so changing that field has no effect on
			// what is written.
			writer.Write(cmdid);
		}
	}
}

/*
 * Id-only message on wire id 0x55 (85 decimal); ToBinary writes the constant and FromBinary reads
 * two bytes into Command_Id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_NOTICE
{
    /// 编号: 961
    [CommandAttribute]
    public class Smgp_gc_ret_noticelist : Command
    {
		public const int ID = 961;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_CG_RET_NOTICELIST
		public const ushort cmdid = 0x55;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			// Writes the constant, so edits to Command_Id have no effect on output.
			writer.Write(cmdid);
		}
	}
}

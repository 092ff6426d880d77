/*
 * Message with no payload on wire id 0x121 (289 decimal); parsing fills only Command_Id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_PVP
{
    /// 编号: 1205
    [CommandAttribute]
    public class Smgp_gc_ret_baseinfo : Command
    {
		public const int ID = 1205;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_BASEINFO
		public const ushort cmdid = 0x121;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			// Sends the constant rather than the field.
			writer.Write(cmdid);
		}
	}
}

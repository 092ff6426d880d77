/*
 * Message 2111 has wire id 0x200f (8207). FromBinary reads one ushort into Command_Id, and
 * ToBinary writes cmdid in its place.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2111
    [CommandAttribute]
    public class Smgp_cg_ask_shilizhan_deal : Command
    {
		public const int ID = 2111;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_ASK_SHILIZHAN_DEAL
		public const ushort cmdid = 0x200f;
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

/*
 * Maps local number 302 to wire id 0x84, one below the 0x85 used by the matching return command
 * 306. Only the 16-bit id is read or written.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS
{
    /// 编号: 302
    [CommandAttribute]
    public class Smgp_cg_ask_resurgence : Command
    {
		public const int ID = 302;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_RESURGENCE
		public const ushort cmdid = 0x84;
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

/*
 * Maps local number 703 to wire id 0x1504, which follows the 0x1503 used by command 705. No body
 * beyond the 16-bit id is handled.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GAME
{
    /// 编号: 703
    [CommandAttribute]
    public class Smgp_game_gc_ret_move : Command
    {
		public const int ID = 703;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GAME_GC_RET_MOVE
		public const ushort cmdid = 0x1504;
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

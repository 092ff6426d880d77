/*
 * Maps local number 704 to wire id 0x302, which differs from the 0x1504 and 0x1503 used by the
 * similarly named move commands 703 and 705.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GAME
{
    /// 编号: 704
    [CommandAttribute]
    public class Smgp_gc_game_ret_move : Command
    {
		public const int ID = 704;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_GAME_RET_MOVE
		public const ushort cmdid = 0x302;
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

/*
 * Maps local number 705 to wire id 0x1503. Its name differs from command 704 only in word order,
 * so tell them apart by wire id, not by name.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GAME
{
    /// 编号: 705
    [CommandAttribute]
    public class Smgp_gc_ret_game_move : Command
    {
		public const int ID = 705;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_GAME_MOVE
		public const ushort cmdid = 0x1503;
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

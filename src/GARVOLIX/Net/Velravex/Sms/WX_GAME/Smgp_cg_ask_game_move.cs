/*
 * Maps local number 700 to wire id 0x301, one below the 0x302 used by command 704. Only the 16-bit
 * id is written or read.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GAME
{
    /// 编号: 700
    [CommandAttribute]
    public class Smgp_cg_ask_game_move : Command
    {
		public const int ID = 700;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_GAME_MOVE
		public const ushort cmdid = 0x301;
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

/*
 * Decodes the game login reply, local number 702 and wire id 0x1502, as the 16-bit id followed by
 * one result byte. ToBinary writes only the id, so result is not sent.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GAME
{
    /// 编号: 702
    [CommandAttribute]
    public class Smgp_game_gc_ret_login : Command
    {
		public const int ID = 702;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GAME_GC_RET_LOGIN
		public const ushort cmdid = 0x1502;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte result;	//0 成功

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
			result = reader.ReadByte();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

/*
 * Builds the daily-process request, local number 400 and wire id 0x5a, by writing the 16-bit id
 * and then the mode byte. FromBinary reads back only the id, so mode is never decoded here.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_DAILYPROCESS
{
    /// 编号: 400
    [CommandAttribute]
    public class Smgp_cg_ask_dailyprocess : Command
    {
		public const int ID = 400;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_DAILYPROCESS
		public const ushort cmdid = 0x5a;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte mode;	//0 签到

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
			writer.Write(mode);
		}
	}
}

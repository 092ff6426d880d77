/*
 * Challenge request: ToBinary writes the two-byte id 0x123 followed by the one-byte opponent
 * Index, three bytes in all, while parsing reads only the id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_PVP
{
    /// 编号: 1202
    [CommandAttribute]
    public class Smgp_cg_ask_pvpoperate : Command
    {
		public const int ID = 1202;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_PVPOPERATE
		public const ushort cmdid = 0x123;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte Index;	//挑战的对手序号

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
			// Index follows the id directly, with no length prefix or padding.
			writer.Write(Index);
		}
	}
}

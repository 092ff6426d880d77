/*
 * Parses a ranking reply: the id, a byte count Num, then Num pairs, each a UTF-8 model string
 * followed by a job byte; writing sends only the id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_PVP
{
    /// 编号: 1210
    [CommandAttribute]
    public class Smgp_gc_ret_rankinfo : Command
    {
		public const int ID = 1210;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_RANKINFO
		public const ushort cmdid = 0x122;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte Num;	//对手数量
		public string[] Model_id;	//对手模型
		public byte[] Job;	//对手职业

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
			Num = reader.ReadByte();
			// Both arrays get length Num, so Model_id[i] and Job[i] describe one opponent; with
			// Num 2 the stream holds string, byte, string, byte.
			Model_id = new string[Num];
			Job = new byte[Num];
			for (int i = 0; i < Num; i++)
			{
				Model_id[i] = reader.ReadUTF8String();
				Job[i] = reader.ReadByte();
			}
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

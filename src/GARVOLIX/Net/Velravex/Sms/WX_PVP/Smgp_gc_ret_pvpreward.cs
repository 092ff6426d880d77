/*
 * Parses a reward reply made of the two-byte id and a one-byte result; no further bytes are read,
 * and writing sends only the id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_PVP
{
    /// 编号: 1209
    [CommandAttribute]
    public class Smgp_gc_ret_pvpreward : Command
    {
		public const int ID = 1209;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_PVPREWARD
		public const ushort cmdid = 0x12a;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte result;	//0 成功

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
			// Any byte value is kept as is.
			result = reader.ReadByte();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

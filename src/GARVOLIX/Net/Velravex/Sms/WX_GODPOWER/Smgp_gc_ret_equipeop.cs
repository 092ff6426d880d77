/*
 * Decodes the equip reply, local number 807 and wire id 0x9c, by reading the id and then one
 * Result byte. On output, only the constant id is written.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GODPOWER
{
    /// 编号: 807
    [CommandAttribute]
    public class Smgp_gc_ret_equipeop : Command
    {
		public const int ID = 807;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_EQUIPEOP
		public const ushort cmdid = 0x9c;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte Result;	//0 成功

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
			Result = reader.ReadByte();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

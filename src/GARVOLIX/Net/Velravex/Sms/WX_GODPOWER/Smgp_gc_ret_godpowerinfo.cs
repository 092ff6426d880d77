/*
 * Maps local number 810 to wire id 0x93. Both directions handle only the 16-bit id, and ToBinary
 * always writes the constant.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_GODPOWER
{
    /// 编号: 810
    [CommandAttribute]
    public class Smgp_gc_ret_godpowerinfo : Command
    {
		public const int ID = 810;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_GODPOWERINFO
		public const ushort cmdid = 0x93;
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

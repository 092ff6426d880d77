/*
 * Maps local number 602 to wire id 0x13. FromBinary reads just the 16-bit id and decodes no
 * outcome fields.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Fight
{
    /// 编号: 602
    [CommandAttribute]
    public class Smgp_gc_ret_fight_result : Command
    {
		public const int ID = 602;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_FIGHT_RESULT
		public const ushort cmdid = 0x13;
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

/*
 * Decodes the daily-process reply, local number 401 and wire id 0x5b, as a 16-bit id followed by
 * two bytes: result, then signnum.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_DAILYPROCESS
{
    /// 编号: 401
    [CommandAttribute]
    public class Smgp_gc_ret_dailyprocess : Command
    {
		public const int ID = 401;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_DAILYPROCESS
		public const ushort cmdid = 0x5b;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte result;	//0 成功
		public byte signnum;	//已签到天数

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
			// Order matters: the byte after the id is result and the next one is signnum. Swapping
			// these reads would swap the two values.
			result = reader.ReadByte();
			signnum = reader.ReadByte();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

/*
 * Maps local number 504 to wire id 0x115. Like the other friend commands, it reads and writes
 * nothing but its 16-bit id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_FRIEND
{
    /// 编号: 504
    [CommandAttribute]
    public class Smgp_lorronex_gc_ret_frienddel : Command
    {
		public const int ID = 504;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_LORRONEX_GC_RET_FRIENDDEL
		public const ushort cmdid = 0x115;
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

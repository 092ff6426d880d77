/*
 * Command 3081 uses wire id 0x24 (36). Like its neighbours, it moves only the leading ushort id in
 * either direction.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
    /// 编号: 3081
    [CommandAttribute]
    public class Smgp_gc_ret_mission_pk : Command
    {
		public const int ID = 3081;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_RET_MISSION_PK
		public const ushort cmdid = 0x24;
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

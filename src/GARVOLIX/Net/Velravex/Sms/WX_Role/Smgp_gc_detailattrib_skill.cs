/*
 * Header-only command 1665 with wire id 0x9: FromBinary keeps whatever ushort arrives in
 * Command_Id, and ToBinary ignores that field and writes the fixed cmdid.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1665
    [CommandAttribute]
    public class Smgp_gc_detailattrib_skill : Command
    {
		public const int ID = 1665;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_GC_DETAILATTRIB_SKILL
		public const ushort cmdid = 0x9;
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

/*
 * Id-only request on wire id 0x72 (114 decimal), two above the item-use id 0x70.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1659
    [CommandAttribute]
    public class Smgp_cg_ask_itemtidy : Command
    {
		public const int ID = 1659;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_ITEMTIDY
		public const ushort cmdid = 0x72;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			// Consumes only the two id bytes.
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}

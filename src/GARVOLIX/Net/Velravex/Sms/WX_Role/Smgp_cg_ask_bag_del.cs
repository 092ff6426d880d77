/*
 * Id-only request on wire id 0x18 (24 decimal); both directions handle exactly two bytes.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1651
    [CommandAttribute]
    public class Smgp_cg_ask_bag_del : Command
    {
		public const int ID = 1651;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_ASK_BAG_DEL
		public const ushort cmdid = 0x18;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			// Writes the constant, not Command_Id.
			writer.Write(cmdid);
		}
	}
}

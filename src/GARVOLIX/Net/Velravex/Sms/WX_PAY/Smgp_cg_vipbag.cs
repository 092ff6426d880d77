/*
 * Id-only request on wire id 0x41 (65 decimal); reading and writing both handle only the two-byte
 * id.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_PAY
{
    /// 编号: 981
    [CommandAttribute]
    public class Smgp_cg_vipbag : Command
    {
		public const int ID = 981;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_CG_VIPBAG
		public const ushort cmdid = 0x41;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			// Output is fixed by the constant.
			writer.Write(cmdid);
		}
	}
}

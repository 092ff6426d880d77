/*
 * Message that carries nothing but its two-byte wire id 0x1010 when read and when written.
 */
namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 912
    [CommandAttribute]
    public class Smgp_gc_ret_connect : Command
    {
		public const int ID = 912;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_GC_RET_CONNECT
		public const ushort cmdid = 0x1010;
		/// <summary>
		/// The ushort constant widens to uint here, so 0x1010 is reported as 4112.
		/// </summary>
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

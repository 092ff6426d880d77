namespace GARVOLIX.Net.Velravex.Sms.WX_UI
{
    /// 编号: 2122
    [CommandAttribute]
    public class Smgp_gc_ret_paihang : Command
    {
		public const int ID = 2122;
		public override int Id { get { return ID; } }
		/// wire id: the formater names no constant for this command
		public const ushort cmdid = 0;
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

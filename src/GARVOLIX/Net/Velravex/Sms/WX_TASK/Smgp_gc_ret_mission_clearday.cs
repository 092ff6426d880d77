/*
 * Decodes a short result message. FromBinary reads only m_s and the status byte m_b, and ToBinary
 * writes nothing.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_gc_ret_mission_clearday : Command		//gc返回清理每日任务信息，给客户端
	{
        public const int ID = 3076;
		public override int Id
		{
			get { return ID; }
		}

		public const uint cmdid = 98;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 98;
        public byte m_b;   //清理状态，为0成功，为1错误
        #endregion

        #region property define command
        #endregion
        #region Initialize
		public void InitCommand()
		{
		}
		#endregion
        #region from and to binary
		public override void FromBinary( BinaryReaderEx reader )
		{
		    m_s= reader.ReadUInt16();
			// m_b is the whole payload here and carries the result directly, unlike the task
			// messages where it is a sub type.
			m_b = reader.ReadByte();
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
		}
		#endregion

	}
}

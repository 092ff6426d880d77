/*
 * Decodes the server's mission completion result. FromBinary reads m_s, m_b, the unsigned mission
 * id, the signed status and the signed progress value Proce. Every field is read unconditionally,
 * so the layout is fixed. ToBinary writes nothing.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_gc_mission_ret_complete : Command		//gc发送给客户端完成任务信息
	{
        public const int ID = 3067;
		public override int Id
		{
			get { return ID; }
		}

		public const uint cmdid = 33;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 33;
        public byte m_b;    //子类型 为0是服务端成功接受
        public uint iMID;   //接受任务的id
        public sbyte iStatus;   //为1在接受任务成功
        public short Proce;   // 完成进度 -2任务不存在 -3任务是否完成判断错误 -4任务获得算法错误 -5任务成功判断错误，表示任务不成功时的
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
			m_s = reader.ReadUInt16();
			m_b = reader.ReadByte();
			iMID = reader.ReadUInt32();
			iStatus = reader.ReadSByte();
			// Proce is signed so that the negative error codes from -2 to -5 fit beside
			// non-negative progress.
			Proce = reader.ReadInt16();
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
		}
		#endregion

	}
}

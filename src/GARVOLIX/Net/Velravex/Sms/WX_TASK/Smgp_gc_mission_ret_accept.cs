using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	/// <summary>
	/// Reply to a quest accept request. It shares command id 32 with Smgp_gc_mission_ret_chose.
	/// </summary>
	[Command]
	public class Smgp_gc_mission_ret_accept : Command		//gc发送给客户端是否成功接受任务信息
	{
        public const int ID = 3070;
		public override int Id
		{
			get { return ID; }
		}

		public const uint cmdid = 32;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 32;
        public byte m_b;    //子类型 为0是服务端成功接受
        public uint iMID;   //接受任务的id
        public uint iMainMID;   //接受任务所在的主任务ID
        public sbyte iStatus;   //为1在接受任务成功，当m_b为1时返回完成进度，当m_b为2时返回无用
        public short Proce;   // 完成进度 -2任务不存在 -3任务是否完成判断错误 -4任务获得算法错误 -5任务成功判断错误，在返回不成功时使用任务的进度数据
        #endregion

        #region property define command
        #endregion
        #region Initialize
		public void InitCommand()
		{
		}
		#endregion
        #region from and to binary
		/// <summary>
		/// Reads 14 bytes: id, sub type, quest id, main quest id, status, progress or error code.
		/// </summary>
		public override void FromBinary( BinaryReaderEx reader )
		{
			m_s		= reader.ReadUInt16();
			m_b		= reader.ReadByte();
			iMID	= reader.ReadUInt32();
			iMainMID = reader.ReadUInt32();
			iStatus = reader.ReadSByte();
			Proce = reader.ReadInt16();
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
		}
		#endregion

	}
}

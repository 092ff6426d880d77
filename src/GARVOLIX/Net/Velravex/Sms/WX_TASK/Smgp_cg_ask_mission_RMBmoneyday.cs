/*
 * Builds a client request for one mission entry. ToBinary writes m_s, m_b and iMID in that order.
 * InitCommand and FromBinary do nothing, and the class is internal, unlike the other commands
 * here.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	internal class Smgp_cg_ask_mission_RMBmoneyday : Command		//cg客户端请求每日任务数据
	{
        public const int ID = 3074;
		public override int Id
		{
			get { return ID; }
		}

		public const uint cmdid = 96;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 96;
        public byte m_b;   //子类型
        public uint iMID;   //请求的任务id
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
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
			// m_s is the ushort 96, written first to match cmdid.
			writer.Write(m_s);
            writer.Write(m_b);
            writer.Write(iMID);
		}
		#endregion

	}
}

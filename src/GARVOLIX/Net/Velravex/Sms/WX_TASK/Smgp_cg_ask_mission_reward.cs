/*
 * Builds a client request for a mission reward. ToBinary writes m_s, m_b, iMID and iMainMID in
 * that order. FromBinary reads nothing.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_cg_ask_mission_reward : Command		//cg客户端请求任务奖赏
	{
        public const int ID = 3068;
		public override int Id
		{
			get { return ID; }
		}

		/// <summary>
		/// Smgp_gc_mission_ret_find_customspass uses the same value 34, as a server-to-client
		/// message.
		/// </summary>
		public const uint cmdid = 34;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 34;
        public byte m_b;   //子类型
        public uint iMID;   //请求的任务id
        public uint iMainMID;   //请求的主任务id，表示单任务的使用时为0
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
			writer.Write(m_s);
            writer.Write(m_b);
            writer.Write(iMID);
            writer.Write(iMainMID);
		}
		#endregion

	}
}

/*
 * Decodes the notice sent when automatic pathing arrives. FromBinary reads m_s, m_b, the signed
 * mission and main mission ids, the status byte, the map state and the X and Y coordinates. This
 * is the layout of Smgp_gc_mission_ret_find_customspass without its final instance id.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_gc_mission_ret_passbarrier : Command		//当人物自动寻径到达时发送消息
	{
        public const int ID = 3066;
		public override int Id
		{
			get { return ID; }
		}

		/// <summary>
		/// Smgp_gc_mission_ret_reward also uses cmdid 35, but its body after m_b is laid out
		/// differently.
		/// </summary>
		public const uint cmdid = 35;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 35;
        public byte m_b;   //指定数据类型
        public int iMID;  // 请求的任务ID
        public int iMainMID;    //请求任务的主任务ID
        public byte iStatus;   //为0塔职修成功
        public short iStation;  //自动地图的状态，为0时正常
        public short iX;   //自动到的X坐标
        public short iY;   //自动到的Y坐标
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
			 m_b  = reader.ReadByte();
			 iMID  = reader.ReadInt32(); 
			 iMainMID  = reader.ReadInt32();
			 iStatus = reader.ReadByte();
			 iStation  = reader.ReadInt16();
			 iX  = reader.ReadInt16();
			 iY  = reader.ReadInt16();
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
		}
		#endregion

	}
}

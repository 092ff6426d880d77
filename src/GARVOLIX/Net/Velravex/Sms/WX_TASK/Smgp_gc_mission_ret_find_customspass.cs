/*
 * Decodes the server notice about an instance. FromBinary reads m_s, m_b, the signed mission and
 * main mission ids, the status byte, the instance state, the X and Y target coordinates and the
 * instance id, always in that order. ToBinary writes nothing.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_gc_mission_ret_find_customspass : Command		//当取得副本时通知
	{
        public const int ID = 3065;
		public override int Id
		{
			get { return ID; }
		}

		public const uint cmdid = 34;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 34;
        public byte m_b;    
        public int  iMID;   
        public int  iMainMID;   //获取部分的主任务id
        public byte  iStatus;   //为0时成功得到副本
        public short  iStation;   //副本的状态
        public short  iX;   //寻人的X坐标，(如果人物进入副本的X Y坐标和iX iY不同的请求移动)
        public short  iY;   //寻人的Y坐标
        public short  iCustomspass;   //副本ID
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
			iMID  = reader.ReadInt32();
			iMainMID  = reader.ReadInt32();
			iStatus = reader.ReadByte();
			iStation  = reader.ReadInt16();
			iX  = reader.ReadInt16();
			iY  = reader.ReadInt16();
			// iCustomspass is the last field, after the coordinates, whereas the passbarrier
			// message with the same leading fields ends at iY.
			iCustomspass  = reader.ReadInt16();
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
			
		}
		#endregion

	}
}

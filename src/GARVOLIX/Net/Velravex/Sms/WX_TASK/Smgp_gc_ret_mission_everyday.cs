/*
 * Decodes a daily mission progress message. FromBinary reads m_s, m_b, the unsigned mission id and
 * the unsigned completion count dayNums, with no conditional fields. ToBinary writes nothing.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_gc_ret_mission_everyday : Command		//gc返回每日任务给客户端
	{
        public const int ID = 3073;
		public override int Id
		{
			get { return ID; }
		}

		public const uint cmdid = 38;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 38;
        public byte m_b;    //子类型 服务端的自动填充任务状态
        public uint iMID;   //请求接的当前任务ID
        public ushort dayNums;   //已经完成的次数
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
			 // dayNums is unsigned, so the count never reads as negative, and its values run from
			 // 0 to 65535.
			 dayNums = reader.ReadUInt16();
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
		}
		#endregion

	}
}

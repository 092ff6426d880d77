/*
 * Decodes a mission availability reply. FromBinary reads m_s, m_b and the signed Status, and only
 * a Status of 0 is followed by the mission id and the mission status. ToBinary writes nothing.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_gc_ret_mission_RMBmoneyday : Command		//gc给客户端返回任务数据
	{
         public const int ID = 3075;
		public override int Id
		{
			get { return ID; }
		}

		public const uint cmdid = 97;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 97;
        public byte m_b;    //子类型 为0时表示请求的任务可以接，为1表示请求的任务不能接
        public sbyte Status;    //状态为0可以接，为其他时不能接
        public int iMID;   //状态为0时传过来
        public sbyte Missoin_Status; //状态为0时传过来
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
            Status = reader.ReadSByte();
            // With Status -1, the read stops here, and iMID and Missoin_Status keep their prior
            // values, which are 0 on a new instance.
            if (Status == 0)
            {
                iMID = reader.ReadInt32();
                Missoin_Status = reader.ReadSByte();
            }
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
		}
		#endregion

	}
}

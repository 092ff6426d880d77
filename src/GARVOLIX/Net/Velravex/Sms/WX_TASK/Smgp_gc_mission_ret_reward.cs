/*
 * Decodes the mission reward result. FromBinary reads m_s, m_b and isSucceed, then reads further
 * only along a nested path, so the message length depends on two flags. ToBinary writes nothing.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_gc_mission_ret_reward : Command		//返回任务得奖的数据
	{
        public const int ID = 3069;
		public override int Id
		{
			get { return ID; }
		}

		public const uint cmdid = 35;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 35;
        public byte m_b;   //子类型 为0返回收任务数据
        public sbyte isSucceed;    //为0收任务成功
        public byte isNextMission;  //为0表示有指定的下个任务要去指定的地图
        public short iMap;  //指定的地图ID
        public short iNextMissionY;   //要去主线任务的NPCID  坐标Y
        public short iNextMissionX;   //要去主线任务的NPCID   坐标X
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
			isSucceed = reader.ReadSByte();
			// With isSucceed 0 and isNextMission 0, all three shorts are read, Y before X. With
			// isSucceed 0 and isNextMission 1, the read stops after the flag. Any other isSucceed
			// stops the read after isSucceed itself, and the later fields keep their prior values.
			if (isSucceed == 0)
			{
				isNextMission = reader.ReadByte();
				if (isNextMission == 0)
				{
					iMap = reader.ReadInt16();
					iNextMissionY = reader.ReadInt16();
                    iNextMissionX = reader.ReadInt16();
				}
			}
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
		}
		#endregion

	}
}

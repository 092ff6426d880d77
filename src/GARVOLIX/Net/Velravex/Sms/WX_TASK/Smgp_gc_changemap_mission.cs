/*
 * Decodes the NPC state list sent for a map change. FromBinary reads m_s, the sub type m_b and a
 * byte count. It then builds that many NPCList entries, each reading its own fields from the same
 * reader. ToBinary writes nothing.
 */
using GARVOLIX.Net.Velravex.Sms.DataManage;
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_gc_changemap_mission : Command		//gc返回改变地图时要加载的NPC状态
	{
         public const int ID = 3061;
		public override int Id
		{
			get { return ID; }
		}

		public const uint cmdid = 30;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 30;
        public byte m_b;   //为0表示返回第一次指定地图所要加载的NPC状态数据 为1表示返回第二次指定地图所要加载的NPC状态数据 为2表示返回切换地图时没有加载的NPC状态数据
        public byte iNpcNums;   //用于子类型为2时，返回需要加载的NPC个数
        #endregion

        #region property define command
        public NPCList[] m_NPCList;	//NPC状态列表顺序是：(npcid,npcstatus)当iNpcNums>0时返回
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
			m_b = reader.ReadByte();
			iNpcNums = reader.ReadByte();
			// The count is a byte, so there are at most 255 entries. With a count of 0, m_NPCList
			// stays null rather than empty, so callers must check for null.
			if (iNpcNums > 0)
			{
				m_NPCList = new NPCList[iNpcNums];
				for (int i = 0; i < iNpcNums; i++)
				{
					m_NPCList[i] = new NPCList();
					m_NPCList[i].FromBinary(reader);
				}
			}

		}

		public override void ToBinary( BinaryWriterEx writer )
		{
		}
		#endregion

	}
}

/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;
using GARVOLIX.Net.Velravex.Sms.DataManage;

namespace GARVOLIX.Net.Velravex.Sms.WX_SKILL
{
    /// 编号: 2035 -新技能信息返回
    [CommandAttribute]
    public class Smgp_gc_ret_skilladd : Command
    {
		/// 命令
		public const int ID = 2035;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 61, while Id 2035 is the message number.
		/// </summary>
		public const ushort cmdid = 61;
		public override uint Cmdid
        {
            get 
            {
                return cmdid;
            }
		}
        ///序列ID
        public uint Sequence_Id;
        ///命令ID，类型：Ushort
        public ushort Command_Id = cmdid;
        ///消息类型
        public byte m_type;
        ///技能数量
        public byte SkillNums;
        ///技能信息
        public SkillInfo[] Skillinfo;





        public Smgp_gc_ret_skilladd()
        {
        }

        public void InitCommand()
        {
			Command_Id = cmdid;
        }

        /// <summary>
        /// Same record layout as Smgp_gc_ret_skill, but without CharacterID and Guid_type: ushort
        /// command id, byte m_type, byte SkillNums, then the records.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //消息类型

            m_type = reader.ReadByte();
            //技能数量

            SkillNums = reader.ReadByte();
            //技能信息

            if (SkillNums > 0)
            {
				// The array exists only when SkillNums is above zero. A count of 0 leaves
				// Skillinfo null rather than empty, and a byte count caps it at 255.
				Skillinfo = new SkillInfo[SkillNums];
				for (int i = 0; i < SkillNums; i++)
				{
					Skillinfo[i] = new SkillInfo();
					// Records are read back to back through SkillInfo.FromBinary on the one
					// reader, so their order in the array follows their order in the message.
					Skillinfo[i].FromBinary(reader);
				}
			}
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}

/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;
using GARVOLIX.Net.Velravex.Sms.DataManage;

namespace GARVOLIX.Net.Velravex.Sms.WX_SKILL
{
    /// 编号: 2034 -技能信息返回
    [CommandAttribute]
    public class Smgp_gc_ret_skill : Command
    {
		/// 命令
		public const int ID = 2034;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 60, while Id 2034 is the message number.
		/// </summary>
		public const ushort cmdid = 60;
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
        ///角色ID
        public uint CharacterID;
        ///职业
        public byte Guid_type;
        ///技能数量
        public byte SkillNums;
        ///技能信息
        public SkillInfo[] Skillinfo;





        public Smgp_gc_ret_skill()
        {
        }

        /// <summary>
        /// Restores Command_Id only. Sequence_Id is neither set here nor read by FromBinary.
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        }

        /// <summary>
        /// The header is ushort command id, byte m_type, uint CharacterID, byte Guid_type and byte
        /// SkillNums, followed by SkillNums skill records.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //消息类型

            m_type = reader.ReadByte();
            //角色ID

            CharacterID = reader.ReadUInt32();
            //职业

            Guid_type = reader.ReadByte();
            //技能数量

            SkillNums = reader.ReadByte();
            //技能信息

            if (SkillNums > 0)
            {
				// Built only when SkillNums is above zero. With SkillNums 0, Skillinfo stays null,
				// or keeps an earlier array on a reused instance. SkillNums is a byte, so at most
				// 255 skills.
				Skillinfo = new SkillInfo[SkillNums];
				for (int i = 0; i < SkillNums; i++)
				{
					Skillinfo[i] = new SkillInfo();
					// Each SkillInfo decodes itself from the shared reader. With SkillNums 2, the
					// second record starts right after the bytes the first one consumed.
					Skillinfo[i].FromBinary(reader);
				}
			}
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}

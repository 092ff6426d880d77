/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_SKILL
{
    /// 编号: 2036 -技能升级请求
    [CommandAttribute]
    public class Smgp_cg_ask_skillupgrade : Command
    {
		/// 命令
		public const int ID = 2036;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 62 goes on the wire; Id 2036 is the message number.
		/// </summary>
		public const ushort cmdid = 62;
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
        ///升级方式 0:升1级 1:本阶段技能升满级 2:技能最高级
        public byte m_type;
        ///技能id
        public ushort SkillID;
        ///升级类型 1 5 10
        public byte upgradeType;



        /// <summary>
        /// Sets Command_Id and takes Sequence_Id from Smgp.Defparam.SetSequence() before sending.
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }
        public Smgp_cg_ask_skillupgrade()
        {
        }
        public override void FromBinary(BinaryReaderEx reader)
        {
        }
        public override void ToBinary(BinaryWriterEx writer)
        {
           // Writes cmdid (ushort), m_type (byte), SkillID (ushort) and upgradeType (byte), in
           // that order. upgradeType is sent as given, with no check that it is one of the
           // documented values.
           writer.Write(cmdid);
           writer.Write(m_type);
           writer.Write(SkillID);
           writer.Write(upgradeType);
        }
    }
}

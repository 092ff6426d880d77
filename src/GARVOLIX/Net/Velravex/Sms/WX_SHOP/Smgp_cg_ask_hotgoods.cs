/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_SHOP
{
    /// 编号: 1100 -商城信息请求
    [CommandAttribute]
    public class Smgp_cg_ask_hotgoods : Command
    {
		/// 命令
		public const int ID = 1100;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 256 is written; Id 1100 is the separate message number.
		/// </summary>
		public const ushort cmdid = 256;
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
        ///类型
        public byte m_type;



        /// <summary>
        /// Sets Command_Id and takes Sequence_Id from Smgp.Defparam.SetSequence().
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }
        public Smgp_cg_ask_hotgoods()
        {
        }
        public override void FromBinary(BinaryReaderEx reader)
        {
        }
        public override void ToBinary(BinaryWriterEx writer)
        {
           // The smallest request here: just the ushort cmdid followed by the m_type byte.
           writer.Write(cmdid);
           writer.Write(m_type);
        }
    }
}

/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_SHOP
{
    /// 编号: 1108 -宝箱界面
    [CommandAttribute]
    public class Smgp_cg_ask_showchest : Command
    {
		/// 命令
		public const int ID = 1108;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 264, the same value Smgp_cg_ask_usechest writes; Id 1108 differs.
		/// </summary>
		public const ushort cmdid = 264;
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
        ///购买类型 
        public byte m_type;
        ///物品ID
        public uint goodid;



        /// <summary>
        /// Prepares Command_Id and Sequence_Id; only cmdid, m_type and goodid reach the writer.
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }
        public Smgp_cg_ask_showchest()
        {
        }
        public override void FromBinary(BinaryReaderEx reader)
        {
        }
        public override void ToBinary(BinaryWriterEx writer)
        {
           // Writes ushort cmdid, byte m_type and uint goodid, in that order. Sequence_Id set by
           // InitCommand is not included.
           writer.Write(cmdid);
           writer.Write(m_type);
           writer.Write(goodid);
        }
    }
}

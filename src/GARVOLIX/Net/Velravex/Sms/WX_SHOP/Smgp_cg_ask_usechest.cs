/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_SHOP
{
    /// 编号: 1110 -开启宝箱
    [CommandAttribute]
    public class Smgp_cg_ask_usechest : Command
    {
		/// 命令
		public const int ID = 1110;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 264, shared with Smgp_cg_ask_showchest; Id 1110 is this message's own number.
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
        /// Assigns Command_Id and a Sequence_Id from Smgp.Defparam.SetSequence() ahead of sending.
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }
        public Smgp_cg_ask_usechest()
        {
        }
        public override void FromBinary(BinaryReaderEx reader)
        {
        }
        public override void ToBinary(BinaryWriterEx writer)
        {
           // The layout is cmdid (ushort), m_type (byte), goodid (uint). The Command_Id field is
           // ignored in favour of the constant.
           writer.Write(cmdid);
           writer.Write(m_type);
           writer.Write(goodid);
        }
    }
}

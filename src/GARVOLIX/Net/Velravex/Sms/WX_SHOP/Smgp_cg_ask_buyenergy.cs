/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_SHOP
{
    /// 编号: 1104 -购买体力
    [CommandAttribute]
    public class Smgp_cg_ask_buyenergy : Command
    {
		/// 命令
		public const int ID = 1104;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 262 is the same value Smgp_cg_ask_buychest writes; Id 1104 is this message's own
		/// number.
		/// </summary>
		public const ushort cmdid = 262;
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
        /// Sets Command_Id and draws Sequence_Id from Smgp.Defparam.SetSequence(). Call it before
        /// sending if the sequence value matters.
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }
        public Smgp_cg_ask_buyenergy()
        {
        }
        public override void FromBinary(BinaryReaderEx reader)
        {
        }
        public override void ToBinary(BinaryWriterEx writer)
        {
           // The payload is the constant cmdid (ushort), then m_type (byte), then goodid (uint).
           // The order must match what the receiver reads.
           writer.Write(cmdid);
           writer.Write(m_type);
           writer.Write(goodid);
        }
    }
}

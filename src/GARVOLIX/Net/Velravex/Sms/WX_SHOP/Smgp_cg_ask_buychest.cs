/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_SHOP
{
    /// 编号: 1106 -购买宝箱
    [CommandAttribute]
    public class Smgp_cg_ask_buychest : Command
    {
		/// 命令
		public const int ID = 1106;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 262 is what ToBinary puts on the wire, while Id 1106 is the separate message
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
        /// Prepares the request before sending: Command_Id is set to cmdid and Sequence_Id is taken
        /// from Smgp.Defparam.SetSequence().
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }
        public Smgp_cg_ask_buychest()
        {
        }
        public override void FromBinary(BinaryReaderEx reader)
        {
        }
        public override void ToBinary(BinaryWriterEx writer)
        {
           // Writes cmdid, m_type and goodid in this order, as ushort, byte and uint. Neither the
           // Command_Id field nor Sequence_Id is written, so changing them does not alter the
           // bytes sent.
           writer.Write(cmdid);
           writer.Write(m_type);
           writer.Write(goodid);
        }
    }
}

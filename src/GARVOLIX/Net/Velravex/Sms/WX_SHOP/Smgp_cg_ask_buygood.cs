/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_SHOP
{
    /// 编号: 1102 -购买物品
    [CommandAttribute]
    public class Smgp_cg_ask_buygood : Command
    {
		/// 命令
		public const int ID = 1102;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 258 goes on the wire; Id 1102 is the message number.
		/// </summary>
		public const ushort cmdid = 258;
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
        ///购买的商品ID
        public uint Goodid;
        ///购买商品个数 
        public ushort Goodnum;



        /// <summary>
        /// Assigns Command_Id and a Sequence_Id from Smgp.Defparam.SetSequence(); neither field is
        /// part of the written payload.
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }
        public Smgp_cg_ask_buygood()
        {
        }
        public override void FromBinary(BinaryReaderEx reader)
        {
        }
        public override void ToBinary(BinaryWriterEx writer)
        {
           // The payload order is cmdid (ushort), m_type (byte), Goodid (uint), Goodnum (ushort).
           // Because Goodnum is a ushort, a count above 65535 cannot be expressed.
           writer.Write(cmdid);
           writer.Write(m_type);
           writer.Write(Goodid);
           writer.Write(Goodnum);
        }
    }
}

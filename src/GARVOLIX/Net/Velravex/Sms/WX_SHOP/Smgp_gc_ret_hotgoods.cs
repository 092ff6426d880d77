/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;
using GARVOLIX.Net.Velravex.Sms.DataManage;

namespace GARVOLIX.Net.Velravex.Sms.WX_SHOP
{
    /// 编号: 1101 -商城信息返回
    [CommandAttribute]
    public class Smgp_gc_ret_hotgoods : Command
    {
		/// 命令
		public const int ID = 1101;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 257, while Id 1101 is the message number.
		/// </summary>
		public const ushort cmdid = 257;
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
        ///商品数量
        public byte Hotnum;
        ///商品信息
        public Hotgoodsinfo[] hotgoodsinfo;





        public Smgp_gc_ret_hotgoods()
        {
        }

        public void InitCommand()
        {
			Command_Id = cmdid;
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }

        /// <summary>
        /// The header is ushort command id, byte m_type and byte Hotnum, followed by Hotnum goods
        /// records.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //消息类型

            m_type = reader.ReadByte();
            //商品数量

            Hotnum = reader.ReadByte();
            //商品信息

            if (Hotnum > 0)
            {
				// The array is created only when Hotnum is above zero. With Hotnum 0, hotgoodsinfo
				// stays null, or keeps an earlier array on a reused instance. Hotnum is a byte, so
				// at most 255 entries.
				hotgoodsinfo = new Hotgoodsinfo[Hotnum];
				for (int i = 0; i < Hotnum; i++)
				{
					hotgoodsinfo[i] = new Hotgoodsinfo();
					// Each Hotgoodsinfo reads its own bytes from the shared reader, so record i
					// begins where record i-1 ended. The loop order therefore fixes the array
					// order.
					hotgoodsinfo[i].FromBinary(reader);
				}
			}
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}

/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_SHOP
{
    /// 编号: 1112 -购买详情返回
    [CommandAttribute]
    public class Smgp_gc_ret_showbuyinfo : Command
    {
		/// 命令
		public const int ID = 1112;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 261, while Id 1112 is the message number.
		/// </summary>
		public const ushort cmdid = 261;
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
        ///剩余宝箱数量
        public byte chestnum;
        ///宝箱获得概率
        public byte chestprice;
        ///距离增加体力时间
        public ushort BuyEnergynum;





        public Smgp_gc_ret_showbuyinfo()
        {
        }

        /// <summary>
        /// Sets Command_Id and draws Sequence_Id from Smgp.Defparam.SetSequence().
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }

        /// <summary>
        /// Fixed layout, no branches: ushort command id, byte m_type, byte chestnum, byte
        /// chestprice, ushort BuyEnergynum. chestnum and chestprice are unsigned bytes (0 to 255),
        /// and BuyEnergynum ranges 0 to 65535.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //购买类型 

            m_type = reader.ReadByte();
            //剩余宝箱数量

            chestnum = reader.ReadByte();
            //宝箱获得概率

            chestprice = reader.ReadByte();
            //距离增加体力时间

            BuyEnergynum = reader.ReadUInt16();
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}

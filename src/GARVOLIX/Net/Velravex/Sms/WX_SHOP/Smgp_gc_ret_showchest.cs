/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_SHOP
{
    /// 编号: 1109 -宝箱界面返回
    [CommandAttribute]
    public class Smgp_gc_ret_showchest : Command
    {
		/// 命令
		public const int ID = 1109;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 265, shared with Smgp_gc_ret_usechest; Id 1109 differs.
		/// </summary>
		public const ushort cmdid = 265;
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
        ///开启次数
        public sbyte chestnum;
        ///开启累加值　
        public short chestprice;





        public Smgp_gc_ret_showchest()
        {
        }

        public void InitCommand()
        {
			Command_Id = cmdid;
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }

        /// <summary>
        /// Reads the ushort command id and byte m_type, then chestnum as a signed sbyte (-128 to
        /// 127) and chestprice as a signed short. These are signed here, unlike the unsigned byte
        /// fields of Smgp_gc_ret_showbuyinfo.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //购买类型 

            m_type = reader.ReadByte();
            //开启次数

            chestnum = reader.ReadSByte();
            //开启累加值　

            chestprice = reader.ReadInt16();
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}

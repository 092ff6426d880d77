/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_SHOP
{
    /// 编号: 1103 -购买物品返回
    [CommandAttribute]
    public class Smgp_gc_ret_buygood : Command
    {
		/// 命令
		public const int ID = 1103;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 259, while Id 1103 is the message number.
		/// </summary>
		public const ushort cmdid = 259;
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
        ///结果状态
        public sbyte iStatus;





        public Smgp_gc_ret_buygood()
        {
        }

        public void InitCommand()
        {
			Command_Id = cmdid;
        // Sequence_Id comes from Smgp.Defparam.SetSequence() here and is not read back by
        // FromBinary.
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }

        /// <summary>
        /// Consumes exactly the command id (ushort), m_type (byte) and iStatus (sbyte). The status
        /// is stored without interpretation, and no further fields depend on it.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //购买类型 

            m_type = reader.ReadByte();
            //结果状态

            iStatus = reader.ReadSByte();
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}

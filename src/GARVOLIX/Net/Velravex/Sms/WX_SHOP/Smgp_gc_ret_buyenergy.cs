/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_SHOP
{
    /// 编号: 1105 -购买详情返回
    [CommandAttribute]
    public class Smgp_gc_ret_buyenergy : Command
    {
		/// 命令
		public const int ID = 1105;
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		/// <summary>
		/// cmdid 263, the same value Smgp_gc_ret_buychest reports; Id 1105 is this message's
		/// number.
		/// </summary>
		public const ushort cmdid = 263;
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





        public Smgp_gc_ret_buyenergy()
        {
        }

        public void InitCommand()
        {
			Command_Id = cmdid;
        // Also sets Sequence_Id through Smgp.Defparam.SetSequence(); FromBinary does not touch it.
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }

        /// <summary>
        /// Reads the ushort command id, byte m_type and sbyte iStatus, in that order, with nothing
        /// conditional. iStatus is signed, so it ranges from -128 to 127.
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

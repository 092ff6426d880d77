/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1633 -合成命令
    [CommandAttribute]
    public class Smgp_gc_ret_compose : Command
    {
		/// 命令
		public const int ID = 1633;
		/// <summary>
		/// Id returns the int constant ID (1633), while Cmdid below returns the separate ushort
		/// cmdid (21) widened to uint. Both come from constants, so every instance reports the same
		/// pair.
		/// </summary>
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		public const ushort cmdid = 21;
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
        ///合成类型 0 装备合成，1 背包卷轴合成，2 其他卷轴合成
        public byte m_type;
        ///合成结果  
        public sbyte iStatus = 1;
        ///背包是否有更新 
        public byte isUpdItem = 1;
        ///装备栏 Id
        public uint bag_id;
        ///合成后的装备ID 
        public uint New_item_id;





        public Smgp_gc_ret_compose()
        {
        }

        /// <summary>
        /// Sets Command_Id back to cmdid, replacing any value an earlier FromBinary stored on the
        /// same instance.
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        }

        /// <summary>
        /// Reading starts at the command id. Sequence_Id is never read here and keeps whatever it
        /// held before.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //合成类型 0 装备合成，1 背包卷轴合成，2 其他卷轴合成

            m_type = reader.ReadByte();
            //合成结果  

            iStatus = reader.ReadSByte();

            // Only a zero status carries more data. Any other status ends the message after
            // iStatus, and isUpdItem, bag_id and New_item_id keep their earlier values (1, 0, 0 on
            // a new instance).
            if (iStatus == 0)
            {
                //背包是否有更新 

                isUpdItem = reader.ReadByte();
                // With status 0 and isUpdItem 0, two uint ids follow, giving the full layout
                // ushort, byte, sbyte, byte, uint, uint. With isUpdItem 1, the read stops after
                // that byte.
                if (isUpdItem == 0)
                {
                    //装备栏 Id

                    bag_id = reader.ReadUInt32();
                    //合成后的装备ID 

                    New_item_id = reader.ReadUInt32();
                }
            }
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}

/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1635 -强化命令
    [CommandAttribute]
    public class Smgp_gc_ret_equiment_upgrade : Command
    {
		/// 命令
		public const int ID = 1635;
		/// <summary>
		/// Id exposes the message number 1635, and Cmdid exposes cmdid 23. Both are constants
		/// shared by every instance.
		/// </summary>
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		public const ushort cmdid = 23;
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
        ///强化类型 0 装备强化，1 背包卷轴强化
        public byte m_type;
        ///强化结果  
        public sbyte iStatus = 1;
        ///装备栏 Id
        public uint bag_Id;
        ///强化装备ID 
        public int Item_id;
        ///装备级数 
        public short item_level;





        public Smgp_gc_ret_equiment_upgrade()
        {
        }

        /// <summary>
        /// Restores Command_Id to cmdid. FromBinary later overwrites it with whatever the reader
        /// supplies.
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        }

        /// <summary>
        /// Decodes from the command id onward. Sequence_Id is not part of what is read.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //强化类型 0 装备强化，1 背包卷轴强化

            m_type = reader.ReadByte();
            //强化结果  

            iStatus = reader.ReadSByte();

            // A zero status is followed by bag_Id (uint), Item_id (int) and item_level (short), in
            // that order. Any other status ends the read after iStatus, which defaults to 1 on a
            // new instance, so the three fields keep their earlier values.
            if (iStatus == 0)
            {
                //装备栏 Id

                bag_Id = reader.ReadUInt32();
                //强化装备ID 

                Item_id = reader.ReadInt32();
                //装备级数 

                item_level = reader.ReadInt16();
            }
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}

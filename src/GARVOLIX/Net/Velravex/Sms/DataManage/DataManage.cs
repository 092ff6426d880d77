/*
 * Reads network records from a BinaryReaderEx, with each class's FromBinary filling its fields in
 * a fixed order. Nested records are read by the child's FromBinary on the same reader: gems and
 * attributes inside ItemInfo, missions inside NPCList, and a full item inside BagInfo. The
 * reader's position moves forward through one continuous stream. If any read is added, removed or
 * reordered, every later field in that stream shifts. On the writing side, ItemInfo.ToBinary
 * writes bag_id and Item_Id.
 */
namespace GARVOLIX.Net.Velravex.Sms.DataManage
{
    //acc_hot_xxxx
    public class Hotgoodsinfo
    {
        public uint goodid;
        public byte goodtype;

        public Hotgoodsinfo() { }

        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            // Reads the id first and then the type, so the sender must put them in this order.
            goodid = reader.ReadUInt32();
            goodtype = reader.ReadByte();
        }

        //[序列化]
        public void ToBinary(BinaryWriterEx writer)
        {

        }
    }

    //DT_ITEM_DATA
    public class ItemInfo
    {
        public int bag_id;
        public int Item_Id;
        public uint item_guid;
        public uint item_code;
        public ushort item_level;
        public byte item_num;
        public byte slot_max;
        public byte gem_num;
        public GemAttrbInfo[] m_GemAttrbInfo;
        public byte ItemAttribNum;
        public AttribInfo[] m_AttribInfo;

        public ItemInfo() { }

        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            // Read order is eight scalar fields, then gem_num gem records, then a count byte, then
            // that many attribute records. For example, with gem_num 2 and ItemAttribNum 1, the
            // reader goes through the eight scalars, two GemAttrbInfo reads, one count byte and
            // one AttribInfo read.
            bag_id = reader.ReadInt32();
           Item_Id = reader.ReadInt32();
            item_guid = reader.ReadUInt32();
            item_code = reader.ReadUInt32();
            item_level = reader.ReadUInt16();
            item_num = reader.ReadByte();
            slot_max = reader.ReadByte();
            gem_num = reader.ReadByte();
            // When gem_num is 0, m_GemAttrbInfo is not assigned. On a new object it stays null
            // rather than an empty array, so callers must check for null before looping over it.
            if (gem_num > 0)
            {
                m_GemAttrbInfo = new GemAttrbInfo[gem_num];
                for (int i = 0; i < gem_num; i++)
                {
                    m_GemAttrbInfo[i] = new GemAttrbInfo();
                    m_GemAttrbInfo[i].FromBinary(reader);
                }
            }
            // The attribute count comes after all the gem records, so the gem loop must read every
            // gem fully before this byte is read.
            ItemAttribNum = reader.ReadByte();
            if (ItemAttribNum > 0)
            {
                m_AttribInfo = new AttribInfo[ItemAttribNum];
                for (int i = 0; i < ItemAttribNum; i++)
                {
                    m_AttribInfo[i] = new AttribInfo();
                    m_AttribInfo[i].FromBinary(reader);
                }
            }
        }

        /// <summary>
        /// Reads only bag_id and Item_Id, the same two fields ToBinary writes. All other fields
        /// keep their previous values.
        /// </summary>
        public void iFromBinary(BinaryReaderEx reader)
        {
            bag_id = reader.ReadInt32();
            Item_Id = reader.ReadInt32();
         }

        //[序列化]
        public void ToBinary(BinaryWriterEx writer)
        {
            // The write order must match iFromBinary's read order: bag_id first, then Item_Id.
            writer.Write(bag_id);
            writer.Write(Item_Id);
        }
    }
    public class JuDianInfo
    {
        public byte Id;
        public byte attackBPID;
        public byte defendBPID;
        public byte tiaoZhannum;//挑战人数
        public byte[] tiaoZhanBPID;
        public byte bpNum;  //编组信息表的阵营数量
        public byte[] bpNumbers;// 阵营数量集

        public JuDianInfo() { }
        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            // Reads four single bytes, then tiaoZhannum challenger bytes, then bpNum, then bpNum
            // bytes. With tiaoZhannum 3 and bpNum 2, that is 4 + 3 + 1 + 2 = 10 ReadByte calls.
            Id = reader.ReadByte();
            attackBPID = reader.ReadByte();
            defendBPID = reader.ReadByte();
            tiaoZhannum = reader.ReadByte();
            // A count of 0 leaves the array unassigned, which is null on a fresh object. bpNumbers
            // behaves the same way below.
            if (tiaoZhannum > 0)
            {
                tiaoZhanBPID = new byte[tiaoZhannum];
                for (int i = 0; i < tiaoZhannum;i++ )
                {
                    tiaoZhanBPID[i] = reader.ReadByte();
                }
            }
            bpNum = reader.ReadByte();
            if (bpNum > 0)
            {
                bpNumbers = new byte[bpNum];
                for (int i = 0; i < bpNum; i++)
                {
                    bpNumbers[i] = reader.ReadByte();
                }
            }
        }
        //[序列化]
        public void ToBinary(BinaryWriterEx writer)
        {

        }
    }
    public class MissionList
    {
        public uint iMID;
        public uint iMainMID;
        public sbyte iStatus;
        public short Proce;
        public MissionList() { }
        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            iMID = reader.ReadUInt32();
            iMainMID = reader.ReadUInt32();
            // Read as a signed byte, so negative status values keep their sign.
            iStatus = reader.ReadSByte();
            Proce = reader.ReadInt16();
        }

        //[序列化]
        public void ToBinary(BinaryWriterEx writer)
        {

        }
    }
    //NPC状态 (npcid,npcstatus) 及其任务
    public class NPCList
    {
        public uint npcid;
        public byte npcstatus;
        public byte missionNum;
        public MissionList[] missionList;

        public NPCList() { }

        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            npcid = reader.ReadUInt32();
            npcstatus = reader.ReadByte();
            missionNum = reader.ReadByte();
            // Unlike ItemInfo, the array is always created here, so missionNum 0 gives an empty
            // array and never null.
            missionList = new MissionList[missionNum];
            for (int i = 0; i < missionNum; i++)
            {
                missionList[i] = new MissionList();
                // Each mission advances the shared reader, so the missions lie one after another
                // in the stream, right after missionNum.
                missionList[i].FromBinary(reader);
            }
        }
    }

    //背包整理: 一个格子的道具
    public class BagInfo
    {
        public ItemInfo iteminfo;

        public BagInfo() { }

        //[反序列化] the whole item record of the slot
        public void FromBinaryItemTidy(BinaryReaderEx reader)
        {
            // A new ItemInfo replaces any earlier one. It uses the full FromBinary, including gems
            // and attributes, not the two-field iFromBinary.
            iteminfo = new ItemInfo();
            iteminfo.FromBinary(reader);
        }
    }

    //技能
    public class SkillInfo
    {
        public ushort SkillID;
        public byte SkillLevel;

        public SkillInfo() { }

        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            SkillID = reader.ReadUInt16();
            SkillLevel = reader.ReadByte();
        }
    }

    //场景中的角色
    public class UserInfo
    {
        public uint oguid;
        /// <summary>
        /// Set to an empty string so the field is not null before FromBinary runs. CharacterInfo
        /// and RealmInfo do the same for their strings.
        /// </summary>
        public string Model_id = string.Empty;
        public short Pos_x;
        public short Pos_z;

        public UserInfo() { }

        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            oguid = reader.ReadUInt32();
            Model_id = reader.ReadUTF8String();
            // The positions are read after the variable-length string, so where they fall in the
            // stream depends on how much the string read consumes.
            Pos_x = reader.ReadInt16();
            Pos_z = reader.ReadInt16();
        }
    }

    //宝石属性
    public class GemAttrbInfo
    {
        public uint gem_id;
        public byte attrib_type;
        public int attrib_value;

        public GemAttrbInfo() { }

        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            // Same layout as AttribInfo but with gem_id read first. This is the record that
            // ItemInfo reads gem_num times.
            gem_id = reader.ReadUInt32();
            attrib_type = reader.ReadByte();
            attrib_value = reader.ReadInt32();
        }
    }

    //道具属性
    public class AttribInfo
    {
        public byte attrib_type;
        public int attrib_value;

        public AttribInfo() { }

        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            // Type byte first, then value. ItemInfo reads ItemAttribNum of these back to back.
            attrib_type = reader.ReadByte();
            attrib_value = reader.ReadInt32();
        }
    }

    //服务区
    public class RealmInfo
    {
        public byte realmid;
        public string name = string.Empty;
        public sbyte state;     //小于0 不能进入

        public RealmInfo() { }

        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            realmid = reader.ReadByte();
            name = reader.ReadUTF8String();
            // Read as signed so that negative states stay negative for the check in the field's
            // comment.
            state = reader.ReadSByte();
        }
    }

    //帐号的角色
    public class CharacterInfo
    {
        public uint guid;
        public string name = string.Empty;
        public byte job;
        public ushort level;
        public string model = string.Empty;

        public CharacterInfo() { }

        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            // Two strings are read, name in the middle and model at the end. Reading a wrong
            // string length shifts job and level.
            guid = reader.ReadUInt32();
            name = reader.ReadUTF8String();
            job = reader.ReadByte();
            level = reader.ReadUInt16();
            model = reader.ReadUTF8String();
        }
    }
}

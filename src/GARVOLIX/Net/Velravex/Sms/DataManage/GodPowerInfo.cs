/*
 * Decodes one god power record in field order: gp_idx and gp_id as four-byte uints, then level,
 * position and type as single bytes. Each record takes 11 bytes of the stream.
 */
namespace GARVOLIX.Net.Velravex.Sms.DataManage
{
    //神力: gp_pos 为 0xFF 的在背包
    public class GodPowerInfo
    {
        public uint gp_idx;
        public uint gp_id;
        public byte gp_level;
        public byte gp_pos;
        public byte gp_type;    //1 锁定

        public GodPowerInfo() { }

        //[反序列化]
        public void FromBinary(BinaryReaderEx reader)
        {
            gp_idx = reader.ReadUInt32();
            gp_id = reader.ReadUInt32();
            gp_level = reader.ReadByte();
            gp_pos = reader.ReadByte();
            gp_type = reader.ReadByte();
        }
    }
}

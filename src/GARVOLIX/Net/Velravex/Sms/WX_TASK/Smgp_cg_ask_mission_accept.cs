/*
 * Builds a client request to accept a mission. ToBinary writes m_s, the sub type m_b, the NPC id,
 * the mission id and the main mission id, in that order. Nothing is read back, and InitCommand
 * leaves every field as the caller set it.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_cg_ask_mission_accept : Command		//cg客户端请求接任务
	{
         public const int ID = 3064;
		public override int Id
		{
			get { return ID; }
		}

		/// <summary>
		/// Smgp_cg_mission_chose uses the same cmdid 31 and the same field layout.
		/// </summary>
		public const uint cmdid = 31;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 31;
        public byte m_b;    //子类型 为0是接任务
        public uint iNpcID;   //当前接任务的NPCID
        public uint iMID;    //请求接的当前任务ID
        public uint iMainMID;    //请求任务所在的主线任务ID
        #endregion

        #region property define command
        #endregion
        #region Initialize
		public void InitCommand()
		{
		}
		#endregion
        #region from and to binary
		public override void FromBinary( BinaryReaderEx reader )
		{
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
			writer.Write(m_s);
            writer.Write(m_b);
            writer.Write(iNpcID);
            writer.Write(iMID);
            writer.Write(iMainMID);
		}
		#endregion

	}
}

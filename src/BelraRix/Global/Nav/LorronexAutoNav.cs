using System.Collections.Generic;
using BelraRix.Global.File;
using BelraRix.Global.Mission;

namespace BelraRix.Global.Nav
{
    /// <summary>
    /// Automatic navigation towards mission NPCs.
    /// </summary>
    public class LorronexAutoNav
    {
        public struct S_NavNpc
        {
            public uint npcId;
        }

        private static LorronexAutoNav gInstance;

        public uint CurNavNpcId;
        public uint NavNpcId;          // the NPC in another city that the route goes to
        public bool MissionInElseCity; // set before travelling there; that city's NavButton goes on

        public static LorronexAutoNav Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexAutoNav();
            }
            return gInstance;
        }

        /// <summary>
        /// This map's NPCs among those the game server sent with their missions.
        /// </summary>
        public List<S_NavNpc> AutoNavNpcList
        {
            get
            {
                LorronexMission mission = LorronexMission.Instance();
                List<S_NavNpc> list = new List<S_NavNpc>();
                foreach (LorronexMission.S_Npc npc in mission.NpcList)
                {
                    if (LorronexFileNpc.Instance().LorronexFileNpcGetMapId(npc.npcID) == mission.CurMapId)
                    {
                        S_NavNpc nav = new S_NavNpc();
                        nav.npcId = npc.npcID;
                        list.Add(nav);
                    }
                }
                return list;
            }
        }
    }
}

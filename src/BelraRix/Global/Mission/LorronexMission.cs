/*
 * Keeps the player's mission state as pushed by the game server. The constructor registers three
 * command callbacks, one for daily missions, one for the current map's NPC missions, and one for
 * completions. Callers read the lists and also change them through SetState and Remove. S_Mission
 * is a struct, so an update copies an entry, changes the copy and writes it back into its list.
 */
using System.Collections.Generic;
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_TASK;
using BelraRix.Global.ButReq;

namespace BelraRix.Global.Mission
{
    /// <summary>
    /// The player's missions as the game server sends them: each NPC of the map with its missions,
    /// and the daily missions.
    /// </summary>
    public class LorronexMission
    {
        /// <summary>
        /// This is a value type, so an entry read out of a list is a copy, and changing it does
        /// nothing until it is stored back.
        /// </summary>
        public struct S_Mission
        {
            public uint mID;
            public sbyte state;     // 0 can be accepted, 1 accepted, 2 finished
            public short proce;
        }

        public struct S_Npc
        {
            public uint npcID;
            public uint missionNum;
            /// <summary>
            /// This is a reference, so copies of an S_Npc share the same mission list.
            /// </summary>
            public List<S_Mission> missionList;
        }

        private static LorronexMission gInstance;
        /// <summary>
        /// Replaced, not cleared, whenever an entry is removed; an index taken from an earlier
        /// count can point at a different mission afterwards.
        /// </summary>
        private List<S_Mission> gEveryDayList = new List<S_Mission>();

        /// <summary>
        /// Set true by the first NPC mission message and never set back to false by this class.
        /// </summary>
        public bool HasMission;
        public uint NpcNums;
        public List<S_Npc> NpcList = new List<S_Npc>();
        public uint CurMid;
        public uint CurMapId;
        public int MainMissionId;
        public sbyte MainMissionState;

        public static LorronexMission Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexMission();
            }
            return gInstance;
        }

        /// <summary>
        /// The game server sends the mission data after the game login, unasked.
        /// </summary>
        private LorronexMission()
        {
            // The callbacks are registered only when the first Instance() call constructs the
            // object.
            CommandProcessor processor = LorronexServer.Instance().CommandPro;
            processor.RegisterCommand(Smgp_gc_ret_mission_everyday.ID, LorronexMissionEveryDayCb);
            processor.RegisterCommand(Smgp_gc_changemap_mission.ID, LorronexMissionNpcCb);
            processor.RegisterCommand(Smgp_gc_mission_ret_complete.ID, LorronexMissionCompleteCb);
        }

        private void LorronexMissionEveryDayCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_ret_mission_everyday ret = e.Command as Smgp_gc_ret_mission_everyday;
            S_Mission mission = new S_Mission();
            mission.mID = ret.iMID;
            mission.state = (sbyte)ret.m_b;
            mission.proce = (short)ret.dayNums;
            // An old entry with the same id is dropped before the new one is added, so a resent
            // daily mission moves to the end of the list instead of appearing twice.
            gEveryDayList = LorronexMissionWithout(gEveryDayList, ret.iMID);
            gEveryDayList.Add(mission);
        }

        private void LorronexMissionNpcCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_changemap_mission ret = e.Command as Smgp_gc_changemap_mission;
            List<S_Npc> npcList = new List<S_Npc>();
            // The loops use the counts carried in the message, not the lengths of the lists inside
            // it.
            for (int i = 0; i < ret.iNpcNums; i++)
            {
                S_Npc npc = new S_Npc();
                npc.npcID = ret.m_NPCList[i].npcid;
                npc.missionNum = ret.m_NPCList[i].missionNum;
                npc.missionList = new List<S_Mission>();
                for (int j = 0; j < npc.missionNum; j++)
                {
                    S_Mission mission = new S_Mission();
                    mission.mID = ret.m_NPCList[i].missionList[j].iMID;
                    mission.state = ret.m_NPCList[i].missionList[j].iStatus;
                    mission.proce = ret.m_NPCList[i].missionList[j].Proce;
                    npc.missionList.Add(mission);
                }
                npcList.Add(npc);
            }
            // The whole list is replaced, so missions of the NPCs on the previous map are gone
            // afterwards.
            NpcList = npcList;
            NpcNums = ret.iNpcNums;
            HasMission = true;
        }

        public int LorronexMissionEveryDayCount()
        {
            return gEveryDayList.Count;
        }

        public S_Mission LorronexMissionEveryDayInfo(int index)
        {
            return gEveryDayList[index];
        }

        /// <summary>
        /// The game server says a mission is done, unasked.
        /// </summary>
        private void LorronexMissionCompleteCb(Channel channel, ReceivedEventArgs e)
        {
            Smgp_gc_mission_ret_complete ret = e.Command as Smgp_gc_mission_ret_complete;
            LorronexMissionSetState(ret.iMID, ret.iStatus, ret.Proce);
        }

        /// <summary>
        /// Sets a listed mission's state, and its progress unless proce is negative (not a count).
        /// </summary>
        public void LorronexMissionSetState(uint mid, sbyte state, short proce)
        {
            // The daily list is searched together with every NPC's list. Since missionList is a
            // shared reference, writing into it updates NpcList too.
            List<List<S_Mission>> lists = new List<List<S_Mission>>();
            lists.Add(gEveryDayList);
            foreach (S_Npc npc in NpcList)
            {
                lists.Add(npc.missionList);
            }
            foreach (List<S_Mission> list in lists)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Every matching entry is updated, in all lists, not just the first one found.
                    if (list[i].mID == mid)
                    {
                        S_Mission mission = list[i];
                        mission.state = state;
                        // For example, proce -1 keeps the old progress, while 0 resets it to 0.
                        if (proce >= 0)
                        {
                            mission.proce = proce;
                        }
                        // Storing the copy back is what makes the change stick, because list[i]
                        // returned a struct copy.
                        list[i] = mission;
                    }
                }
            }
        }

        /// <summary>
        /// Drops a mission whose reward is claimed; the lists are replaced, not changed in place.
        /// </summary>
        public void LorronexMissionRemove(uint mid)
        {
            // Every entry with this id is removed, from the daily list and from each NPC's list.
            gEveryDayList = LorronexMissionWithout(gEveryDayList, mid);
            List<S_Npc> npcList = new List<S_Npc>();
            foreach (S_Npc old in NpcList)
            {
                S_Npc npc = old;
                npc.missionList = LorronexMissionWithout(old.missionList, mid);
                // The count is recomputed so missionNum matches the shortened list.
                npc.missionNum = (uint)npc.missionList.Count;
                npcList.Add(npc);
            }
            // Code that kept a reference to the old NpcList still sees the missions that were
            // removed.
            NpcList = npcList;
        }

        /// <summary>A new list of the missions other than mid.</summary>
        private List<S_Mission> LorronexMissionWithout(List<S_Mission> list, uint mid)
        {
            List<S_Mission> rest = new List<S_Mission>();
            foreach (S_Mission mission in list)
            {
                if (mission.mID != mid)
                {
                    rest.Add(mission);
                }
            }
            return rest;
        }
    }
}

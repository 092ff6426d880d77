/*
 * Rebuilds the accepted-quest panel from the LorronexMission singleton on the frame after
 * UpDateFlag is set. Update gathers every mission with a nonzero state from all NPCs and writes a
 * coloured title with progress into each used slot of gMissionPanel. It hides every unused slot.
 * Each shown slot's button handler receives the mission and the id of the NPC it belongs to.
 * Titles and progress counts come from the file tables, so those tables must already be loaded.
 */
using UnityEngine;
using System.Collections.Generic;
using BelraRix.Global;
using BelraRix.Global.File;
using BelraRix.Global.Mission;

namespace BelraRix.UI.mission
{
    /// <summary>
    /// Accepted quest list: missions taken (state 1) or done and not handed in (state 2) with their
    /// progress, in slots "1" to "10", rebuilt once per raise of UpDateFlag.
    /// </summary>
    public class LorronexReceivedQuestLayer : MonoBehaviour
    {
        private bool gUpdateFlag = false;
        public bool UpDateFlag
        {
            get { return this.gUpdateFlag; }
            set { this.gUpdateFlag = value; }
        }
        public GameObject gMissionPanel;

        void Update()
        {
            // With the flag down, Update does nothing, so the panel costs nothing on frames where
            // nothing changed.
            if (!this.gUpdateFlag)
            {
                return;
            }
            LorronexMission sMission = LorronexMission.Instance();
            List<LorronexMission.S_Mission> missionList = new List<LorronexMission.S_Mission>();
            // Missions are collected NPC by NPC, so slot order is NPC index first and then each
            // NPC's own mission order.
            for (int sNpcid = 0; sNpcid < sMission.NpcNums; sNpcid++)
            {
                foreach (LorronexMission.S_Mission s_mission in sMission.NpcList[sNpcid].missionList)
                {
                    // Any nonzero state is kept, not only 1 and 2.
                    if (s_mission.state != 0)
                    {
                        missionList.Add(s_mission);
                    }
                }
            }
            LorronexLog.Log("LorronexReceivedQuestLayer missionList.Count = " + missionList.Count);

            LorronexFileMission file_mission = LorronexFileMission.Instance();
            for (int i = 0; i < 10; i++)
            {
                // Each slot is found by its name, i + 1, so the panel must hold children named "1"
                // through "10".
                Transform sPanel = this.gMissionPanel.transform.FindChild(string.Empty + (i + 1));
                // Every rebuild hides the slots past the mission count. With 3 missions, slots 4
                // to 10 are switched off, which clears leftovers from a longer earlier list.
                if (i >= missionList.Count)
                {
                    NGUITools.SetActive(sPanel.gameObject, false);
                    continue;
                }
                NGUITools.SetActive(sPanel.gameObject, true);
                LorronexMission.S_Mission s_mission = missionList[i];
                uint Mid = s_mission.mID;
                // Link type 1 gets the red main tag and any other value gets the orange side tag.
                // The [rrggbb] and [-] markers are NGUI colour codes.
                string str_title = (file_mission.LorronexFileMisGetLinkType(Mid) == 1 ? "[fc7676][主]" : "[fc7e39][支]") + file_mission.LorronexFileMisGetName(Mid) + "[-]:";
                string sMissionType = file_mission.LorronexFileMisGetType(Mid);
                // The type checks are separate ifs on one string, so a type matching none of them
                // shows only the name and colon. An object mission with proce 3 that needs 5 items
                // ends "(3/5)".
                if (sMissionType == "object")
                {
                    LorronexFileRequirObj file_object = LorronexFileRequirObj.Instance();
                    string objitemName = LorronexFileBag.Instance().LorronexFileBagGetName(file_object.LorronexFileRequirObjGetItemId(Mid));
                    str_title += "收集[fc7d3a]" + objitemName + "(" + s_mission.proce + "/" + file_object.LorronexFileRequirObjGetItemNum(Mid) + ")[-]";
                }
                if (sMissionType == "pass")
                {
                    LorronexFileRequirPass file_Pass = LorronexFileRequirPass.Instance();
                    string passName = LorronexFilePoints.Instance().LorronexFilePointsGetName(file_Pass.LorronexFileRequirPassGetId(Mid));
                    str_title += "通关[fcbc32]" + passName + " (" + file_Pass.LorronexFileRequirPassGetStar(Mid) + "星)[-]";
                }
                if (sMissionType == "pk")
                {
                    LorronexFileRequirPk file_Pk = LorronexFileRequirPk.Instance();
                    string passName = LorronexFilePoints.Instance().LorronexFilePointsGetName(file_Pk.LorronexFileRequirPassGetId(Mid));
                    string monsterName = LorronexFileMonster.Instance().LorronexFileMonsterGetName(file_Pk.LorronexFileRequirPassGetMonsterId(Mid));
                    str_title += "去[fcbc32]" + passName + "[-]杀死[fcbc32]" + monsterName + "(" + s_mission.proce + "/" + file_Pk.LorronexFileRequirPassGetWin(Mid) + ")[-]";
                }
                sPanel.FindChild("title").GetComponent<UILabel>().text = str_title;

                // The slot button walks to the mission's portal (state 1) or its NPC (state 2).
                LorronexButtonHandler handler = sPanel.FindChild("Button").GetComponent<LorronexButtonHandler>();
                handler.s_mission = s_mission;
                handler.npcId = file_mission.LorronexFileMisGetNpcId(Mid);
            }
            // Cleared only after all ten slots are done, so one raise gives exactly one full
            // rebuild.
            this.gUpdateFlag = false;
        }
    }
}

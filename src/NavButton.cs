/*
 * Drives the navigation button for the player's mission. Both OnClick and LorronexNavSetShowInfo
 * scan the NPC mission lists of LorronexMission, preferring the current mission and otherwise
 * taking the last main-line mission found. OnClick then routes the player: to another map when the
 * target NPC is elsewhere, by LorronexSysFindChuanSongMen1 when the mission state is 1, or by
 * LorronexSysFindNpc when the NPC is in the auto-navigation list. LorronexNavSetShowInfo runs
 * every second and redraws the label and icon only when the cached main mission id or state
 * changes, unless gEnforce forces a redraw. The MissionInElseCity flag carries a pending
 * navigation over to a later Start.
 */
using UnityEngine;

using BelraRix.DispatchCenter;
using BelraRix.Global;
using BelraRix.Global.File;
using BelraRix.Global.Nav;
using BelraRix.Global.Sys;
using BelraRix.Character;
using BelraRix.Global.Mission;

public class NavButton : MonoBehaviour {

    public UILabel gNavName = null;
    public UISprite gNavImage = null;


    private string gNeedShowNavName;
    private string gNeedShowImage;
    /// <summary>
    /// Forces the next LorronexNavSetShowInfo call to redraw even when the cached mission is
    /// unchanged; a completed redraw clears it.
    /// </summary>
    private bool gEnforce = false;
    private LorronexAutoNav autoNav = LorronexAutoNav.Instance();
	
    /// <summary>
    /// Passes the NPC id chosen by OnClick to the UI dispatch center; ret is ignored.
    /// </summary>
    private void LorronexNavCb(bool ret)
    {
        LorronexDcUI uiCenter = LorronexDcUI.Instance();

        LorronexLog.Log("---cur npc id = " + autoNav.CurNavNpcId);
        uiCenter.LorronexDcUISetNpcId(autoNav.CurNavNpcId);
    }
    private void LorronexNavCb2(bool ret)
    {
        if (ret)
        {
            LorronexSystem.LorronexSysLoadMap();
        }

    }
    /// <summary>
    /// Clears the guide, then picks the target mission and NPC and routes the player toward them,
    /// setting autoNav.CurNavNpcId along the way.
    /// </summary>
    void OnClick()
    {
        LorronexLog.Log("nav onclick");
        LorronexFileMission fMission = LorronexFileMission.Instance();
        uint type;
        int i = 0, j = 0;
        int count = autoNav.AutoNavNpcList.Count;

        LorronexMission uMission = LorronexMission.Instance();
        uint npcNum = uMission.NpcNums;
        sbyte state = 0;
        uint tempMid = 0;
        uint tempNpcId = 0;

        LorronexDcUI uiCenter = LorronexDcUI.Instance();
        
        // destroy guide
        uiCenter.LorronexDcUIDestroyGuide();
        LorronexMission.S_Mission mission = new LorronexMission.S_Mission();
        uint missNpcId = 0;

        // Scans every NPC's missions. For example, if NPC A offers main-line mission 10, NPC B
        // offers main-line mission 20 and CurMid is not listed, the result is mission 20 at NPC B,
        // because each main-line hit overwrites the previous one.
        for (i = 0; i < npcNum; i++ )
        {
            int missionNum = (int)uMission.NpcList[i].missionNum;
            for (j = 0; j < missionNum; j++)
            {
                 tempMid = uMission.NpcList[i].missionList[j].mID;
                 type = fMission.LorronexFileMisGetLinkType(tempMid);
                // A match with CurMid wins over any main-line mission and ends the inner loop
                // early.
                if (tempMid == uMission.CurMid ) // check cur is cur mission
                {
                    LorronexLog.Log("find cur task mid = " + tempMid);
                    mission = uMission.NpcList[i].missionList[j];
                    missNpcId = uMission.NpcList[i].npcID;
                    autoNav.CurNavNpcId = uMission.NpcList[i].npcID;
                    break;
                }
                else if (type == 1) // main mission
                {
                    mission = uMission.NpcList[i].missionList[j];
                    missNpcId = uMission.NpcList[i].npcID;
                    autoNav.CurNavNpcId = uMission.NpcList[i].npcID;

                    LorronexLog.Log("find main line mid = " + tempMid + " , npcid = " + autoNav.CurNavNpcId);
                }
            }
            // j is below missionNum only after the break, so this carries the current-mission
            // match out of the outer loop as well.
            if (j != missionNum)
            {
                break; // find need break
            }
        }
        
        // mID stays 0 from the default struct when nothing matched, and navigation stops.
        if (mission.mID == 0)
        {
            LorronexLog.Log("don't find task");
            return;
        }
        LorronexFileNpc npc = LorronexFileNpc.Instance();
        uint mapToId = npc.LorronexFileNpcGetMapId(autoNav.CurNavNpcId);
        // The NPC is on another map. The flag is stored in autoNav so that a NavButton starting
        // later runs OnClick again.
        if (uMission.CurMapId != mapToId)
        {
            LorronexLog.Log("没在当前主城发现NPC");
            autoNav.NavNpcId = autoNav.CurNavNpcId;
            autoNav.MissionInElseCity = true;
            LorronexSystem.LorronexSysFindChuanSongMen2(mission.mID, mapToId);
            return;
        }


        // A mission in state 1 goes through LorronexSysFindChuanSongMen1 instead of walking to the
        // NPC.
        if (mission.state == 1)
        {
            LorronexLog.Log("misson state = " + state);
            LorronexSystem.LorronexSysFindChuanSongMen1(mission.mID);
            return;
        }

        // The NPC must be in AutoNavNpcList; if the loop runs to the end without a match, i equals
        // count and no navigation starts.
        for (i = 0; i < count; i++)
        {
            if (autoNav.AutoNavNpcList[i].npcId == autoNav.CurNavNpcId)
            {
                break;
            }
        }
        if (i == count)
        {
            LorronexLog.Log("don't find npc , count = " + count + " , curNpcId = " + autoNav.CurNavNpcId);
            return;
        }

        LorronexLog.Log("need find npc");
        LorronexSystem.LorronexSysFindNpc(autoNav.CurNavNpcId);
    }

    /// <summary>
    /// Uses the same search as OnClick without changing autoNav, then shows either the NPC's name
    /// and icon, or a fixed sprite with the name of the mission's requirement point.
    /// </summary>
    private void LorronexNavSetShowInfo()
    {
        LorronexFileMission fMission = LorronexFileMission.Instance();
        uint type;
        int i = 0, j = 0,ua,ub;
        int count = autoNav.AutoNavNpcList.Count;

        LorronexMission uMission = LorronexMission.Instance();
        uint npcNum = uMission.NpcNums;
        uint tempMid = 0;
        uint tempNpcId = 0;
        LorronexMission.S_Mission mission = new LorronexMission.S_Mission();
        uint missNpcId = 0;

        for (i = 0; i < npcNum; i++)
        {
            int missionNum = (int)uMission.NpcList[i].missionNum;
            tempNpcId = uMission.NpcList[i].npcID;
            for (j = 0; j < missionNum; j++)
            {
                tempMid = uMission.NpcList[i].missionList[j].mID;
                type = fMission.LorronexFileMisGetLinkType(tempMid);
                if (tempMid == uMission.CurMid) // check cur is cur mission
                {
                    mission = uMission.NpcList[i].missionList[j];
                    missNpcId = tempNpcId;
                    break;
                }
                else if (type == 1) // main mission
                {
                    mission = uMission.NpcList[i].missionList[j];
                    missNpcId = tempNpcId;

                    LorronexLog.Log("LorronexNavSetShowInfo find main line mid = " + tempMid + " , npcid = " + autoNav.CurNavNpcId);
                }
            }
            if (j != missionNum)
            {
                break; // find need break
            }
        }
        if (mission.mID == 0)
        {
            LorronexLog.Log("don't find task");
            return;
        }

        
        // Skips the redraw when the mission id and state equal the cached values, unless gEnforce
        // is set.
        if (uMission.MainMissionId == mission.mID &&
            uMission.MainMissionState == mission.state && !gEnforce)
        {
            return;
        }

        // have new mission
        uMission.MainMissionId = (int)mission.mID;
        uMission.MainMissionState = mission.state;

        LorronexFileMission fileMission = LorronexFileMission.Instance();
        LorronexFileNpc fileNpc = LorronexFileNpc.Instance();

        // States 0 and 2 and every "talk" mission point to the NPC itself.
        if (mission.state == 0 || mission.state == 2 || fileMission.LorronexFileMisGetType(mission.mID) == "talk")
        {
            gNavName.text = fileNpc.LorronexFileNpcGetName(missNpcId);
            gNavImage.spriteName = fileNpc.LorronexFileNpcGetIcon(missNpcId);
        }
        else
        {
            uint pointId = 0;

            gNavImage.spriteName = "gkdt_dqzz";
            if (fileMission.LorronexFileMisGetType(mission.mID) == "object")
            {
                pointId = LorronexFileRequirObj.Instance().LorronexFileRequirObjGetId(mission.mID);
            }
            else if (fileMission.LorronexFileMisGetType(mission.mID) == "pk")
            {
                pointId = LorronexFileRequirPk.Instance().LorronexFileRequirPassGetId(mission.mID);
            }
            else if (fileMission.LorronexFileMisGetType(mission.mID) == "pass")
            {
                pointId = LorronexFileRequirPass.Instance().LorronexFileRequirPassGetId(mission.mID);
            }
            // A point id of 0, from an unmatched mission type or an empty lookup, leaves the label
            // without text.
            if (pointId != 0)
            {
                gNavName.text = LorronexFilePoints.Instance().LorronexFilePointsGetName(pointId);
            }
            else
            {
                gNavName.text = null;
            }
        }

        // Cleared only here. When no mission is found the method returns earlier, so gEnforce
        // stays set and the next call that finds a mission redraws.
        gEnforce = false;
    }

    /// <summary>
    /// Redraws at once whenever the button is enabled, without waiting for the one-second poll.
    /// </summary>
    void OnEnable()
    {
        gEnforce = true;
        LorronexNavSetShowInfo();
    }

    void Start () {
        // Polls the display every second, starting after one second.
        InvokeRepeating("LorronexNavSetShowInfo", 1f, 1f);
        // Resumes a navigation that OnClick started toward another map, then clears the flag so it
        // runs only once.
        if (autoNav.MissionInElseCity == true)
        {
            OnClick();
            autoNav.MissionInElseCity = false;
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

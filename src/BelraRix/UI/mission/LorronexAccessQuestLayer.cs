/*
 * When UpDateFlag is set, Update rebuilds a mission list once and then clears the flag, so a
 * caller sets the flag each time the list must be redrawn. It gathers every state 0 mission from
 * all NPCs held by LorronexMission and puts those with link type 1 ahead of the rest. It caps the
 * list at twenty and fills the child slots of gMissionPanel with title, NPC talk, requirement
 * progress and rewards read from the mission tables. Each shown slot's button gets its mission and
 * NPC id through LorronexButtonHandler. While Guide_Step10 is pending, the guide panel is shown
 * and its button is bound to the first mission.
 */
using UnityEngine;
using BelraRix.Character;
using BelraRix.Global.File;
using BelraRix.Global;
using BelraRix.Global.Mission;
using BelraRix.Global.Nav;
using BelraRix.Global.Sys;
using BelraRix.Global.ButReq;

namespace BelraRix.UI.mission
{
    public class LorronexAccessQuestLayer : MonoBehaviour
    {
        /// <summary>
        /// Backing field for UpDateFlag; Update reads it every frame and resets it to false after a
        /// rebuild.
        /// </summary>
        private bool gUpdateFlag = false;
        public bool UpDateFlag
        {
            get
            {
                return this.gUpdateFlag;
            }
            set
            {
                this.gUpdateFlag = value;
            }
        }
        /// <summary>
        /// Parent of the slots named "1" to "20"; each slot needs children "title", "Tween" holding
        /// "description1" and "description2", and "Button" carrying a LorronexButtonHandler, or the
        /// lookups below throw.
        /// </summary>
        public GameObject gMissionPanel;
        /// <summary>
        /// Shown only while Guide_Step10 is in the guide list; its child "Button" must carry a
        /// LorronexButtonHandler, which receives the first mission.
        /// </summary>
        public GameObject guidePanel;
        // Use this for initialization
        void Start () {
        }
        // Update is called once per frame
        void Update () {
            // All the work is skipped until the flag is set, so the list is not rebuilt every
            // frame.
            if (this.gUpdateFlag) {
/** 是否主线任务引导 */
                bool sGuideFlag = false;
                // Looks for Guide_Step10 among the pending guide steps; LorronexButtonHandler
                // deletes that step on click, so the next rebuild after a click hides the guide
                // panel.
                LorronexGuide sGuide = LorronexGuide.Instance ();
                int sGuideLstnum = sGuide.LorronexGuideCount ();
                for (int sGind=0; sGind<sGuideLstnum; sGind++) {
                    LorronexGuide.E_Guide sGguide=sGuide.LorronexGuideGetByIndex(sGind);
                    if(sGguide == LorronexGuide.E_Guide.Guide_Step10)
                    {
                        sGuideFlag = true;
                        break;
                    }
                }
                
                if (sGuideFlag == true) {
                    
                    NGUITools.SetActive (this.guidePanel, true);
                    
                } else {
                    NGUITools.SetActive (this.guidePanel, false);
                }
                
                LorronexMission sMission = LorronexMission.Instance ();
                // NpcNums, not NpcList.Count, bounds the loop below, so it must not exceed the
                // list's length; the same holds for each NPC's missionNum against its missionList.
                uint sNpcNums = sMission.NpcNums;
                LorronexLog.Log("LorronexAccessQuestLayer npcNums = " + sNpcNums);
                
                System.Collections.Generic.List<LorronexMission.S_Npc> sNpcList = sMission.NpcList;
                LorronexLog.Log("LorronexAccessQuestLayer npcList = " + sNpcList.Count);

                // Collects the missions to show in NPC order, and within each NPC in that NPC's
                // mission order, before the sort below.
                System.Collections.Generic.List<LorronexMission.S_Mission> missionList = new System.Collections.Generic.List<LorronexMission.S_Mission>();

                for (int sNpcid=0;sNpcid<sNpcNums;sNpcid++) 
                 {
                     	uint sNpcmissioncount = sNpcList [sNpcid].missionNum;

                
                       LorronexLog.Log("LorronexAccessQuestLayer npcId = " + sNpcList [sNpcid].npcID + "      npc_missionNums = " + sNpcmissioncount);

                     	if (sNpcmissioncount>0)
                    	 {
                            for (int sIdMisid=0;sIdMisid<sNpcmissioncount;sIdMisid++)
                            {

                                LorronexMission.S_Mission s_mission = sNpcList[sNpcid].missionList[sIdMisid];
                                LorronexLog.Log("LorronexAccessQuestLayer s_mission = " + s_mission.mID + "         s_mission.state = " + s_mission.state);
                                // Only entries whose state is 0 are listed; missions in any other
                                // state are left out of this panel.
                                if (s_mission.state == 0)
                                    missionList.Add(s_mission);
  
                            }
                         }
                 }

                int sMissionNum = missionList.Count;
                // The cap matches the twenty slots in gMissionPanel; extra missions stay in
                // missionList but are never drawn.
                if(sMissionNum > 20)
                {
                    sMissionNum = 20;
                }
                LorronexLog.Log("LorronexAccessQuestLayer missionList.Count = " + sMissionNum);
                if (sMissionNum > 0) 
                 {
                    int sMovedNum = 0;
                    // Only the first sMissionNum entries are examined. With more than twenty
                    // missions, a moved one is appended after the extra entries, so a later
                    // mission can slide into view: with 22 missions where the first has type 2, it
                    // goes to index 21 and the one at index 20 ends up in slot 19.
                    for (int i = 0; i<sMissionNum - sMovedNum; i++) 
                     {
                        uint Mid = missionList[i].mID;
                        
                        LorronexFileMission file_mission = LorronexFileMission.Instance();
                        string missionName = file_mission.LorronexFileMisGetName(Mid);
                        uint miss_type = file_mission.LorronexFileMisGetLinkType(Mid);
                        LorronexLog.Log ("LorronexAccessQuestLayer missionName = " + missionName + "      iType = " + miss_type);
                        // Non-main missions (link type other than 1) are moved to the end so main
                        // missions fill the first slots. Removing at i shifts the next item into
                        // slot i, so i stays to check it, and a moved one is not checked again.
                        // Example: types [2,2,1] give [1,2,2].
                        if( miss_type!=1 )
                        {
                            LorronexMission.S_Mission newMiss;
                            newMiss = missionList[i];
                            missionList.RemoveAt(i);
                            missionList.Add(newMiss);
                            i--;
                            sMovedNum++;
                        }
                      }



                    // Always walks all twenty slots, named "1" to "20", showing and filling the
                    // first sMissionNum and hiding the rest; a missing child makes sPanel null and
                    // throws.
                    for (int i=0; i<20; i++) 
                        {
                            Transform sPanel = this.gMissionPanel.transform.FindChild (string.Empty + (i + 1));

                            // Slots below sMissionNum are shown and filled from missionList in its
                            // sorted order, so slot "1" holds missionList[0].
                            if (i < sMissionNum)
                             {
                                    NGUITools.SetActive (sPanel.gameObject, true);


                                    LorronexMission.S_Mission s_mission = missionList[i];
                                    uint Mid = s_mission.mID;

                                    LorronexFileMission file_mission = LorronexFileMission.Instance();
                                    // The NPC id comes from the mission table, not from the NPC
                                    // entry the mission was collected under; it is the id the
                                    // button handler navigates to.
                                    uint missionNpc = file_mission.LorronexFileMisGetNpcId(Mid);
                                    string str_npcTalk = file_mission.LorronexFileMisNpcTalk(Mid);
                                    // The talk text from the mission table, after a coloured
                                    // heading in NGUI markup, goes to description1; the
                                    // requirement branches below do not change it.
                                    string str_receiveMessage = "[fcd176]任务说明：[-]" + str_npcTalk;

                                    string missionName = file_mission.LorronexFileMisGetName(Mid);
                                    string str_title = string.Empty;

                                    uint miss_type = file_mission.LorronexFileMisGetLinkType(Mid);
                                    // Link type 1 gives the "[主]" prefix and any other type the
                                    // "[支]" prefix, each in its own colour; the name ends with a
                                    // colon so the requirement text added next follows it.
                                    if (miss_type == 1)	//主线任务
                                      {
                                        str_title += "[fc7676][主]" + missionName + "[-]:";
                                      }
                                    else
                                      {
                                         str_title += "[fc7e39][支]" + missionName + "[-]:";
                                      }
/** 任务需求 */
                                    string  sMissionType = file_mission.LorronexFileMisGetType(Mid);
                                   // The three requirement types are tested with separate ifs; a
                                   // type other than "object", "pass" or "pk" leaves the title as
                                   // only the prefixed name and colon.
                                   if(sMissionType == "object")
                                    {
                                        LorronexMission sms = LorronexMission.Instance ();
                                        // Collect progress is s_mission.proce over the required
                                        // item count from the object requirement table, shown as
                                        // for example "(3/10)" after the item's bag name.
                                        short curProgress = s_mission.proce;
                                        LorronexLog.Log("LorronexReceivedQuestLayer obj s_mission.proce = "+ curProgress);
                                        LorronexFileRequirObj file_object = LorronexFileRequirObj.Instance();
                                        uint objItemid = file_object.LorronexFileRequirObjGetItemId(Mid);
                                        uint objitemNum = file_object.LorronexFileRequirObjGetItemNum(Mid);
                                        LorronexFileBag file_Bag = LorronexFileBag.Instance();
                                        string objitemName = file_Bag.LorronexFileBagGetName(objItemid);
                                        
                                        str_title += "收集[fc7d3a]"+objitemName + "(" + curProgress + "/" + objitemNum + ")[-]\n";
                                        LorronexLog.Log("LorronexReceivedQuestLayer obj LorronexReceivedQuestLayer = " + str_receiveMessage);
                                    }
                                   if (sMissionType == "pass")
                                    {
                                        LorronexFileRequirPass file_Pass = LorronexFileRequirPass.Instance();
                                        // A pass requirement shows the point's name and the
                                        // required star count, with no progress figure.
                                        uint passPointID = file_Pass.LorronexFileRequirPassGetId(Mid);
                                        LorronexLog.Log("LorronexAccessQuestLayer pass piont id = " + passPointID);
                                        LorronexFilePoints file_Points = LorronexFilePoints.Instance();
                                        string passName = file_Points.LorronexFilePointsGetName(passPointID);  
                                        LorronexLog.Log("LorronexAccessQuestLayer pass point name = " + passName);   
                                        uint passStar = file_Pass.LorronexFileRequirPassGetStar(Mid);
                                        
                                        str_title += "通关[fcbc32]" + passName + " (" + passStar + "星)[-]\n";
                                        LorronexLog.Log("LorronexAccessQuestLayer pass LorronexAccessQuestLayer = " + str_receiveMessage);
                                    }
                                    if(sMissionType == "pk")
                                   {
                                        LorronexFileRequirPass file_Pass = LorronexFileRequirPass.Instance();
                                        // The pk branch reads the point id from the pass
                                        // requirement table and the monster and kill count from
                                        // the pk table, then shows proce over the kill count;
                                        // unlike the other two branches it adds no trailing
                                        // newline.
                                        uint passPointID = file_Pass.LorronexFileRequirPassGetId(Mid);
                                        LorronexLog.Log("LorronexAccessQuestLayer PK LorronexFileRequirPassGetId = " + passPointID);
                                        LorronexFilePoints file_Points = LorronexFilePoints.Instance();
                                        string passName = file_Points.LorronexFilePointsGetName(passPointID);        
                                        LorronexLog.Log("LorronexAccessQuestLayer PK LorronexFilePointsGetName = " + passName);
                                        
                                        LorronexFileRequirPk file_Pk = LorronexFileRequirPk.Instance();
                                        uint monsterId = file_Pk.LorronexFileRequirPassGetMonsterId(Mid);
                                        LorronexLog.Log("LorronexAccessQuestLayer PK monsterId = " + monsterId);
                                        
                                        uint monsterNumber = file_Pk.LorronexFileRequirPassGetWin(Mid);
                                        LorronexLog.Log("LorronexAccessQuestLayer PK monsterNumber = " + monsterNumber);
                                        
                                        LorronexFileMonster file_Monster = LorronexFileMonster.Instance();
                                        string monsterName = file_Monster.LorronexFileMonsterGetName(monsterId);
                                        LorronexLog.Log("LorronexAccessQuestLayer PK monsterName = " + monsterName);
                                        
                                        LorronexMission sml = LorronexMission.Instance ();
                                        short curProgress = s_mission.proce;
                                        
                                        str_title += "去[fcbc32]" +passName + "[-]杀死[fcbc32]" + monsterName+ "("+curProgress +"/"+monsterNumber+")[-]";
                                        LorronexLog.Log("LorronexAccessQuestLayer PK LorronexReceivedQuestLayer = " + str_receiveMessage);
                                   }
                                    // Experience and money are always listed; item rewards are
                                    // added only when the bonus type is "object".
                                    string str_reward = "[fcd176]任务奖励：[-]";
                                    string  Bounce_Type=file_mission.LorronexFileMisBonuceType(Mid);
                                    uint Bounce_Money = file_mission.LorronexFileMisBonuceMoney(Mid);
                                    uint Bounce_Exp = file_mission.LorronexFileMisBonuceScore(Mid);
                                    str_reward += "经验 [42fc2e]"+Bounce_Exp+"[-]  金钱 [42fc2e]"+Bounce_Money+"[-]   ";
                                    if(Bounce_Type=="object")
                                    {
                                        LorronexFileBounceObj Bounce_Object = LorronexFileBounceObj.Instance();
                                        int Bounce_ObjTypeNum=Bounce_Object.LorronexFileBounceObjGetObjTypeCount(Mid);
                                        int tempjobNum=0;
                                        // Stops after two items that match the player's job, so at
                                        // most two reward items are listed; items for other jobs
                                        // are skipped without being counted.
                                        for (int i_sCount=0; i_sCount<Bounce_ObjTypeNum; i_sCount++) 
                                        {   
                                            if(tempjobNum == 2)
                                                break;
                                            
                                            uint Bounce_ObjItemId= Bounce_Object.LorronexFileBounceObjGetObjOfIndex(Mid,i_sCount);
                                            uint Bounce_ObjItemNum=Bounce_Object.LorronexFileBounceObjGetNumOfIndex(Mid,i_sCount);
                                            
                                            LorronexFileBag file_Bag = LorronexFileBag.Instance();
                                            string Bounce_ItemName = file_Bag.LorronexFileBagGetName(Bounce_ObjItemId);
                                            // The job is the second digit of the item id plus one,
                                            // so the id needs at least two digits: id 12005 gives
                                            // "2" and job 3, and is listed only when the player's
                                            // Job is 3.
                                            string Bounce_ItemjobNum = Bounce_ObjItemId.ToString().Substring(1,1);
                                            int Bounce_job = (int.Parse(Bounce_ItemjobNum)+1);
                                            LorronexPlayer player = LorronexPlayer.Instance ();
                                            if(player.Attr.BaseAttr.Job==Bounce_job)
                                            {
                                                str_reward += "[fc7d3a]" + Bounce_ItemName + "x" + Bounce_ObjItemNum + "[-]  ";
                                                tempjobNum++;
                                            }   
                                        }
                                        LorronexLog.Log("LorronexAccessQuestLayer str = " + str_reward);
                                    }
                                    // Labels are found by child name on each draw; the title,
                                    // description and reward strings built above replace whatever
                                    // the slot showed before.
                                    UILabel labelTitle = sPanel.FindChild ("title").GetComponent<UILabel> ();
                                    Transform sTween = sPanel.FindChild ("Tween");
                                    UILabel labelInfo1 = sTween.FindChild ("description1").GetComponent<UILabel> ();
                                    UILabel labelInfo2 = sTween.FindChild ("description2").GetComponent<UILabel> ();
                        
                                    labelTitle.text = str_title;
                                    labelInfo1.text = str_receiveMessage;
                                    labelInfo2.text = str_reward;
                        
                        
                                    Transform scheme = sPanel.FindChild ("Button");
                                    // The slot's button handler gets the mission and NPC id it
                                    // will act on when clicked.
                                    scheme.GetComponent<LorronexButtonHandler> ().s_mission = s_mission;
                                    scheme.GetComponent<LorronexButtonHandler>().npcId = missionNpc;
                                    // Only the first filled slot, with i equal to 0, binds the
                                    // guide button; clearing the flag after it keeps later slots
                                    // from repeating the check.
                                    if (sGuideFlag) {
                                        if (i == 0) {
                                            Transform sGuideScheme = guidePanel.transform.FindChild ("Button");
                                            sGuideScheme.GetComponent<LorronexButtonHandler> ().s_mission = s_mission;
                                            sGuideScheme.GetComponent<LorronexButtonHandler>().npcId = missionNpc;
                                        }
                                        sGuideFlag = false;
                                    }
                            }
                            else
                            {
                                // Slots past sMissionNum are hidden, not cleared, so they keep
                                // their old text until shown again.
                                NGUITools.SetActive (sPanel.gameObject, false);
                        }
                     }
                 } else
                 {
                        // With no missions, all twenty slots, named "1" to "20", are hidden; the
                        // guide panel keeps the state set above.
                        for (int i=1; i<=20; i++) 
                        {
                            Transform sPanel = this.gMissionPanel.transform.FindChild (string.Empty + i);
                            NGUITools.SetActive (sPanel.gameObject, false);
                        }
                 }

        // Clearing the flag at the end gives one rebuild per request; if a lookup above throws,
        // the flag stays set and the rebuild runs again on the next frame.
        this.gUpdateFlag = false;
    }
 }

}
}

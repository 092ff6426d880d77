/*
 * On click, a mission list button drops the Guide_Step10 guide step, destroys missionLayer and
 * records its mission as LorronexMission.CurMid. It then starts navigation through
 * LorronexSysFindChuanSongMen2 when the NPC's map differs from the current one, and otherwise by
 * the mission's state.
 */
using UnityEngine;
using BelraRix.Global;
using BelraRix.Global.Nav;
using BelraRix.Global.Mission;
using BelraRix.Global.Sys;
using BelraRix.Global.File;
using BelraRix.Global.ButReq;
using BelraRix.Character;

namespace BelraRix.UI.mission
{
	/// <summary>
	/// Lorronex button handler. 任务列表 按钮事件处理
	/// </summary>
	public class LorronexButtonHandler : MonoBehaviour
	{
		//任务信息
		[HideInInspector]
		public LorronexMission.S_Mission s_mission;
		[HideInInspector]
		public uint npcId;

		public GameObject missionLayer;

		LorronexAutoNav gAutoNav = LorronexAutoNav.Instance ();
		// Use this for initialization
		void Start ()
		{
		}

		// Update is called once per frame
		void Update ()
		{
		}

		void OnClick ()
		{
            LorronexGuide tGuide = LorronexGuide.Instance();
			tGuide.LorronexGuideDelete (LorronexGuide.E_Guide.Guide_Step10);
			//销毁窗口
			Destroy(missionLayer.gameObject);

            //检测NPC是否在当前主城，如果不在，则需要先导航到NPCD所在的主城
            LorronexFileNpc file_npc = LorronexFileNpc.Instance();
            LorronexMission tMission = LorronexMission.Instance();
            uint npcMapId = file_npc.LorronexFileNpcGetMapId(this.npcId);
            tMission.CurMid = this.s_mission.mID;
            // A different map stores the NPC id and MissionInElseCity in LorronexAutoNav, then
            // asks for a route by mission id and target map.
            if (tMission.CurMapId != npcMapId)
             {
                LorronexLog.Log("没在当前主城发现NPC");
                this.gAutoNav.NavNpcId = this.npcId;
                this.gAutoNav.MissionInElseCity = true;
                LorronexSystem.LorronexSysFindChuanSongMen2(this.s_mission.mID, npcMapId);
            }
            else
            {
                // On the same map, state 1 routes by mission id and states 0 and 2 route to the
                // NPC; any other state starts no navigation.
                if (s_mission.state == 1)
                {
                    LorronexSystem.LorronexSysFindChuanSongMen1(this.s_mission.mID);
                }
                if (s_mission.state == 2)
                {
                    LorronexSystem.LorronexSysFindNpc(npcId);
                }
                if (s_mission.state == 0)
                {
                    LorronexSystem.LorronexSysFindNpc(npcId);
                }
            }
		}
	}
}

/*
 * When UpDateFlag is set, Update redraws the daily mission list once and clears the flag;
 * LorronexDailyHandler sets the flag after a successful request. Up to ten rows under
 * gMissionPanel's "Panel" child, named "1" to "10", are filled from LorronexMission's daily list.
 * Each row shows the name, the talk text, progress for "value" missions, level-based money and
 * experience, and a button sprite chosen by state. Each row's LorronexDailyHandler gets the
 * mission id and state. While Guide_Step11 is pending, the guide panel's button is bound to the
 * first row; otherwise the guide panel is destroyed.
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
	public class LorronexDailyLayer : MonoBehaviour
	{
		public GameObject gMissionPanel;
		private bool gUpdateFlag = false;
		public bool UpDateFlag {
			get {
				return this.gUpdateFlag;
			}
			set {
				this.gUpdateFlag = value;
			}
		}
        /// <summary>
        /// Its child "Button" must carry a LorronexDailyHandler, which is bound to the first row
        /// while the guide step is pending.
        /// </summary>
        public GameObject guidePanel;
		// Use this for initialization
		void Start ()
		{
		}

		// Update is called once per frame
		void Update ()
		{
			if (this.gUpdateFlag) {
                bool sGuideFlag = false;
                LorronexGuide sGuide = LorronexGuide.Instance();
                int sGuideLstnum = sGuide.LorronexGuideCount();
                for (int sGind = 0; sGind < sGuideLstnum; sGind++)
                {
                    LorronexGuide.E_Guide sGguide = sGuide.LorronexGuideGetByIndex(sGind);
                    if (sGguide == LorronexGuide.E_Guide.Guide_Step11)
                    {
                        sGuideFlag = true;
                        break;
                    }
                }

                if (sGuideFlag == true)
                {
                    NGUITools.SetActive(this.guidePanel, true);
                }
                else
                {
                    // The guide panel is destroyed, not hidden, once Guide_Step11 is no longer
                    // pending; the guide binding below is then skipped because sGuideFlag stays
                    // false.
                    Destroy(this.guidePanel);
                }
				// Always walks ten slots; the daily count is read on each pass, and slots at or
				// past it are hidden, so with 3 daily missions slots "4" to "10" are hidden.
				for (int i=0; i<10; i++) 
					{
						Transform sParent = this.gMissionPanel.transform.FindChild ("Panel");
						Transform sPanel = sParent.FindChild(string.Empty + (i+1));
						
						LorronexMission sms = LorronexMission.Instance ();
						int sMissionNum = sms.LorronexMissionEveryDayCount ();
						if (i < sMissionNum) {
							NGUITools.SetActive(sPanel.gameObject,true);
							LorronexMission.S_Mission s_mission = sms.LorronexMissionEveryDayInfo(i);
							
							uint Mid = s_mission.mID;
							short curProgress = s_mission.proce;
							
                            LorronexFileMission file_mission = LorronexFileMission.Instance();
							string missionName = file_mission.LorronexFileMisGetName(Mid);
							
							UILabel labelTitle = sPanel.FindChild("title").GetComponent<UILabel> ();
							labelTitle.text = missionName;

							string str_npcTalk = file_mission.LorronexFileMisNpcTalk(Mid);
                            string sMissionType = file_mission.LorronexFileMisGetType(Mid);
                            // Only "value" missions append progress, proce over the required tick
                            // count, shown for example as "(2/5)".
                            if (sMissionType == "value")
                            {
                                LorronexFileRequirValue file_Value = LorronexFileRequirValue.Instance();
                                int valueTick = file_Value.LorronexFileRequirValueTick(Mid);
                                str_npcTalk += "([fc07c5]" + curProgress + "/" + valueTick + "[-])次\n";
                            }

							UILabel labeltalk = sPanel.FindChild("content").GetComponent<UILabel> ();
							labeltalk.text = str_npcTalk;

							LorronexPlayer player = LorronexPlayer.Instance ();

							ushort curLevel = player.Attr.BaseAttr.Level;

							// Rewards come from the player's level alone, not from the mission
							// tables; the arithmetic is integer, so at level 10 money is 1500/10 +
							// 50 + 100 = 300 and experience is 800 + 400 + 800 = 2000.
							float Moneyamount = (15 * curLevel * curLevel)/10 + (5 * curLevel)+100*1;
							float Expamount= (8 * curLevel * curLevel)+(40 * curLevel)+100*8;
							UILabel labelMoney = sPanel.FindChild("money").GetComponent<UILabel> ();
							labelMoney.text = "金钱：[fc8200]"+Moneyamount+"[-]";
							UILabel labelExp = sPanel.FindChild("exp").GetComponent<UILabel> ();
							labelExp.text="经验：[2afc00]"+Expamount+"[-]";


							sbyte s_state = s_mission.state;//0 未接取、1 已接取、2 已完成
							
							UIButton btn = sPanel.FindChild ("Button").GetComponent<UIButton> ();
							UISprite spBtn = btn.transform.FindChild("Background").GetComponent<UISprite>();
							UILabel label_jinz = sPanel.FindChild("jinz").GetComponent<UILabel> ();
							UISprite spr_jinz = sPanel.FindChild("Sprite").GetComponent<UISprite>();
							// The handler gets the id and state here; its OnClick picks accept,
							// finish or reward from that state.
							btn.GetComponent<LorronexDailyHandler> ().mId = Mid;
							btn.GetComponent<LorronexDailyHandler> ().state = s_state;
							// Each state sets the button sprite, and the "jinz" label and "Sprite"
							// child are shown only for state 1; a state outside 0 to 2 leaves the
							// sprite and those children as they were.
							switch (s_state) {
							case 0:
									spBtn.spriteName="hsan_jsrw";
									NGUITools.SetActive(spr_jinz.gameObject,false);
									NGUITools.SetActive(label_jinz.gameObject,false);
									break;
							case 1:
									spBtn.spriteName="hsan_zjwc";
									NGUITools.SetActive(spr_jinz.gameObject,true);
									NGUITools.SetActive(label_jinz.gameObject,true);
									break;
							case 2:

									spBtn.spriteName="hsan_wcrw";
									NGUITools.SetActive(spr_jinz.gameObject,false);
									NGUITools.SetActive(label_jinz.gameObject,false);
									break;
							}
                            // Only row 0 binds the guide button, and the flag is cleared
                            // afterwards so later rows skip the check.
                            if (sGuideFlag)
                            {
                                if (i == 0)
                                {
                                    Transform sGuideScheme = guidePanel.transform.FindChild("Button");
                                    sGuideScheme.GetComponent<LorronexDailyHandler>().mId = Mid;
                                    sGuideScheme.GetComponent<LorronexDailyHandler>().state = s_state;
                                }
                                sGuideFlag = false;
                            }
						} else {
							NGUITools.SetActive(sPanel.gameObject,false);
						}

					}
			// Cleared after all ten slots are drawn, so the redraw runs once per request.
			this.gUpdateFlag = false;
			}			
		}
	}
}

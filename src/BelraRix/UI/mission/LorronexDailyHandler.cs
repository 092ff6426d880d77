/*
 * A daily mission button sends one of three server requests, chosen by the state and mission id
 * that LorronexDailyLayer gives it. Success callbacks only record a step. Update acts on that step
 * on a later frame by showing a tip and setting UpDateFlag on gPanel's LorronexDailyLayer so the
 * list is redrawn, then returns to S_Step_None. A failed request changes nothing.
 */
using UnityEngine;
using BelraRix.Global;
using BelraRix.Global.Nav;
using BelraRix.Global.Mission;
using BelraRix.Global.Sys;
using BelraRix.Global.ButReq;
using BelraRix.Global.ButReq.Zc;

namespace BelraRix.UI.mission
{
	/// <summary>
	/// Lorronex daily handler.每日活动按钮处理
	/// </summary>
	public class LorronexDailyHandler : MonoBehaviour
	{
		/// <summary>
		/// Pending outcome of the last request; S_Step_None means there is nothing to show.
		/// </summary>
		private S_Step step = S_Step.S_Step_None;
		/// <summary>
		/// Must carry a LorronexDailyLayer, which Update flags for a redraw.
		/// </summary>
		public GameObject gPanel;
        [HideInInspector]
		public sbyte state;//0 未接取、1 已接取、2 已完成
        [HideInInspector]
		public uint mId;
         public GameObject guidePanel;
		// Use this for initialization
		void Start ()
		{
		}

		// Update is called once per frame
		void Update ()
		{
			// Each success is handled once: both active cases reset the step to S_Step_None after
			// showing the tip and flagging the layer.
			switch (this.step) {
			case S_Step.S_Step_None:
				break;
			
			case S_Step.S_Step_no:

				{
					LorronexTip tLorronexTip = LorronexTip.Instance ();
					tLorronexTip.CustomTipUpdate = true;
					tLorronexTip.CustomTipStr = "接受任务";

					LorronexDailyLayer tDailyLayer = gPanel.GetComponent<LorronexDailyLayer> ();
					tDailyLayer.UpDateFlag = true;
					this.step = S_Step.S_Step_None;
				}
				break;

			case S_Step.S_Step_yes:

				{
					LorronexTip tLorronexTip = LorronexTip.Instance ();
					tLorronexTip.CustomTipUpdate = true;
					tLorronexTip.CustomTipStr = "任务完成";

					LorronexDailyLayer tDailyLayer = gPanel.GetComponent<LorronexDailyLayer> ();
					tDailyLayer.UpDateFlag = true;
					this.step = S_Step.S_Step_None;
				}
				break;
			}
			
			
		}

		void OnClick ()
		{
            LorronexGuide tGuide = LorronexGuide.Instance();
			// Clicking any daily button ends the Guide_Step11 guide step and destroys the guide
			// panel if this handler has one.
			tGuide.LorronexGuideDelete (LorronexGuide.E_Guide.Guide_Step11);
			if (this.guidePanel != null) 
				{
					Destroy (guidePanel);
				}
		
			// state is set by LorronexDailyLayer when the row is drawn: 0 sends accept, 1 sends
			// finish now, 2 sends claim reward; other values send nothing.
			switch (state) {
			case 0:
                        {
                            LorronexMissionAcceptReq Req = new LorronexMissionAcceptReq();
                            // An accept success leads to the S_Step_no tip; finish and reward
                            // share dayReqCb and lead to the S_Step_yes tip.
                            Req.DelegateHandler = this.JcxmissionAcceptReqCb;
                            Req.LorronexMissionAcceptSetSelectMid(this.mId);
                            Req.Done();
                        }
				break;
			case 1:
                        {
                            LorronexWanMoneyDayReq Req = new LorronexWanMoneyDayReq();
                            Req.DelegateHandler = this.dayReqCb;

                            Req.WanMoneyDaySetiMID(this.mId);
                            Req.Done();
                        }
                    break;
            case 2:
                    {
                        LorronexMissionRewardReq Req = new LorronexMissionRewardReq();
                        Req.DelegateHandler = this.dayReqCb;

                        Req.LorronexMissionRewardSetSelectMid(this.mId);
                        Req.Done();
                    }
                    break;
			}
		}
        private void dayReqCb(bool ret)
        {
            LorronexLog.Log("@@@@@@ LorronexWanMoneyDayReq ret = " + ret);
            // A false result leaves step as it was, so no tip or redraw follows.
            if (ret)
            {
                this.step = S_Step.S_Step_yes;
            }
        }
		private void JcxmissionAcceptReqCb (bool ret)
		{
			LorronexLog.Log ("@@@@@@ JcxmissionAcceptReqCb ret = " + ret);
			if (ret) {
				this.step = S_Step.S_Step_no;
			}
		}

		/// <summary>
		/// 按钮步骤.
		/// </summary>
		private enum S_Step
		{
			/// <summary>
			/// Values set by the callbacks; only Update reads them.
			/// </summary>
			S_Step_None = -1,
			S_Step_no = 0,
			S_Step_yes = 1,
		}
	}
}

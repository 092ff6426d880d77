/*
 * Switches a mission window between three tabs: received quests, accessible quests and daily
 * tasks. Each tab method gives its own sprite an "_l" name and the other two "_h" names, shows its
 * own layer, hides the other two, and sets UpDateFlag on the shown layer's script. Start picks the
 * first tab from OpenFlag. Update lets outside code switch to the accessible or daily tab by
 * setting GuideFlag or WardMissionGuideFlag.
 */
using UnityEngine;

namespace BelraRix.UI.mission
{
    public class LorronexMissionButton : MonoBehaviour
    {
        public GameObject gReceivedQuestLayer;          //接取任務面板
        public GameObject gAccessQuestLayer;            //可接任務面板
		public GameObject gTheDailyTask;				//日常任务面板
        public UISprite accessSprite;
        public UISprite receivedSprite;
		public UISprite dailySprite;
        /// <summary>
        /// Defaults to 1, the received tab. Openers must set it before Start runs, since it is read
        /// only there.
        /// </summary>
        private uint openFlag = 1;
		private bool guideFlag = false;
		private bool wardMissionGuideFlag = false;
        public uint OpenFlag
        {
            get { return openFlag; }
            set { openFlag = value; }
        }
		public bool GuideFlag
		{
			get{return guideFlag;}
			set
			{
				guideFlag = value;
			}
		}
		public bool WardMissionGuideFlag
		{
			get{ return wardMissionGuideFlag;}
			set
			{
				wardMissionGuideFlag = value;
			}
		}
        void Start()
        {
            switch (OpenFlag)
            {
                case 1:
                    receivedButton();
                    break;
                case 2:
                    accessButton();
                    break;
				case 3:
					dailyButton();break;
            }
        }

        void Update()
        {
			// Each flag is cleared after the switch so it acts once. If both are set in the same
			// frame, the daily tab wins because it is applied last.
			if(guideFlag){
				accessButton();
				guideFlag = false;
			}
			if(wardMissionGuideFlag) {
				dailyButton();
				wardMissionGuideFlag = false;
			}
        }

        void accessButton()
        {
            accessSprite.spriteName = "access_l";
            receivedSprite.spriteName = "received_h";
			dailySprite.spriteName = "daily_h";
            NGUITools.SetActive(gReceivedQuestLayer, false);
            NGUITools.SetActive(gAccessQuestLayer, true);
            LorronexAccessQuestLayer accessQuestLayer = gAccessQuestLayer.GetComponent<LorronexAccessQuestLayer>();
            accessQuestLayer.UpDateFlag = true;
			NGUITools.SetActive(gTheDailyTask, false);
        }

        void receivedButton()
        {
            receivedSprite.spriteName = "received_l";
            accessSprite.spriteName = "access_h";
			dailySprite.spriteName = "daily_h";
            NGUITools.SetActive(gReceivedQuestLayer, true);
			LorronexReceivedQuestLayer receivedQuestLayer = gReceivedQuestLayer.GetComponent<LorronexReceivedQuestLayer>();
			receivedQuestLayer.UpDateFlag = true;
            NGUITools.SetActive(gAccessQuestLayer, false);
			NGUITools.SetActive(gTheDailyTask, false);
        }

		void dailyButton()
		{
			dailySprite.spriteName = "daily_l";
			receivedSprite.spriteName = "received_h";
			accessSprite.spriteName = "access_h";
			NGUITools.SetActive(gReceivedQuestLayer, false);
			NGUITools.SetActive(gAccessQuestLayer, false);
			NGUITools.SetActive(gTheDailyTask, true);
			//update
			LorronexDailyLayer dailyQuestLayer = gTheDailyTask.GetComponent<LorronexDailyLayer>();
			dailyQuestLayer.UpDateFlag = true;
		}
		
        /// <summary>
        /// Destroys the whole GameObject holding this script rather than hiding it.
        /// </summary>
        void closeTheTask()
        {
            Destroy(this.gameObject);
        }
    }
}

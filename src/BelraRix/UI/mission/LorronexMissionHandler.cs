/*
 * On click, shows the task interface with the held-tasks view active and the can-accept view
 * hidden. closeTheTask hides only the outer interface and leaves the two inner views as they were.
 */
using UnityEngine;

namespace BelraRix.UI.mission
{
    public class LorronexMissionHandler : MonoBehaviour
    {
        public GameObject gTheTask;             //任务界面
		public GameObject gHaveTheTask;
		public GameObject gCanMeetTheTask;
        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

		void OnClick()
		{
			NGUITools.SetActive(gTheTask, true);
			NGUITools.SetActive(gHaveTheTask, true);
			NGUITools.SetActive(gCanMeetTheTask, false);
		}

        void closeTheTask()
        {
            NGUITools.SetActive(gTheTask, false);
        }

		void HaveTheTask()
		{
			
		}
    }
}

/*
 * On click, hides the guide marker if one is assigned, then loads and instantiates the mission
 * prefab from Resources. It sets that prefab's OpenFlag to 3 so the daily tab opens when the
 * instance's Start runs.
 */
using UnityEngine;

namespace BelraRix.UI.mission
{
    public class LorronexOpenDailyMission : MonoBehaviour
    {
        public GameObject missionGuide;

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
            if(missionGuide != null)
            {
                //关闭任务引导标识
                NGUITools.SetActive(missionGuide, false);
            }
            GameObject gTheTask = Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/mission", typeof(GameObject))) as GameObject;
            LorronexMissionButton theTaskScripts = gTheTask.GetComponent<LorronexMissionButton>();
            theTaskScripts.OpenFlag = 3;
        }
    }
}

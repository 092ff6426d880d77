/*
 * On an NGUI click, instantiates the SignUpWindow prefab from Resources and destroys the object
 * assigned to DailyAwardWindow, so the sign-up window replaces that window.
 */
using UnityEngine;

namespace BelraRix.UI.SignUp
{
    public class LorronexOpenSignUpWindow : MonoBehaviour {

        public GameObject DailyAwardWindow;
        
    	// Use this for initialization
    	void Start () {
    	
    	}
    	
    	// Update is called once per frame
    	void Update () {
    	
    	}

        void OnClick()
        {
            GameObject SignUpWindowPerfab = Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/SignUpWindow", typeof(GameObject))) as GameObject;
            NGUITools.Destroy(DailyAwardWindow);
        }
    }
}

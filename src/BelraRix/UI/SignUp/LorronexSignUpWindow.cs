/*
 * Shows the daily sign-up window. Start reads each day's prize count and icon into the children of
 * SignUpTrans, then ShowSignUpWindow marks the days already signed, taken from
 * LorronexDailyProcess. The sign-up button sends a mode 0 daily process request. Its callback only
 * sets isSignUp, and the next Update redraws the marks; a refused request shows a custom tip
 * instead.
 */
using UnityEngine;

using BelraRix.Global.ButReq.Zc.JiangLi;
using BelraRix.Global.File;
using BelraRix.Global.Sys;

namespace BelraRix.UI.SignUp
{
    public class LorronexSignUpWindow : MonoBehaviour {

        public GameObject SignUpWindowObj;
        public UISprite DaysNumberSprite;
        public Transform SignUpTrans;
        /// <summary>
        /// These are parallel arrays indexed by day minus one, and Start sizes each one to
        /// SignUpTrans.childCount.
        /// </summary>
        private Transform[] SignUpChildTrans;
        private GameObject[] isSignUpSprite;
        private UISprite[] PrizeSprite;
        private UILabel[] PrizeLabel;
        private LorronexFileSignUpPrize gFileSignUpPrize;
        private LorronexDailyProcess gDailyProcess;
        private LorronexFileBag gFileBag;
        /// <summary>
        /// The request callback sets this, so the redraw happens in the next Update rather than
        /// inside the callback.
        /// </summary>
        private bool isSignUp = false;
    	void Start () {
            gFileSignUpPrize = LorronexFileSignUpPrize.Instance();
            gFileBag = LorronexFileBag.Instance();
            SignUpChildTrans = new Transform[SignUpTrans.childCount];
            isSignUpSprite = new GameObject[SignUpTrans.childCount];
            PrizeSprite = new UISprite[SignUpTrans.childCount];
            PrizeLabel = new UILabel[SignUpTrans.childCount];
            for (int i = 0; i < SignUpTrans.childCount; i++ )
            {
              
                // Children must be named "1" up to childCount, and each needs isSignupSprite,
                // Label and Prize/PrizeSprite beneath it, or the FindChild chain below meets a
                // null.
                SignUpChildTrans[i] = SignUpTrans.FindChild("" + (i + 1));
                isSignUpSprite[i] = SignUpChildTrans[i].FindChild("isSignupSprite").gameObject;
                PrizeLabel[i] = SignUpChildTrans[i].FindChild("Label").GetComponent<UILabel>();
                PrizeLabel[i].text = "" + gFileSignUpPrize.LorronexFilePrizeNum((uint)(i + 1));
                PrizeSprite[i] = SignUpChildTrans[i].FindChild("Prize").FindChild("PrizeSprite").GetComponent<UISprite>();
                // Day i + 1 maps to a bag item ID, and that item's icon name becomes the sprite.
                PrizeSprite[i].spriteName = gFileBag.LorronexFileBagGetIcon(gFileSignUpPrize.LorronexFileBag1ID((uint)(i + 1)));
            }
            ShowSignUpWindow();
    	}

        private void ShowSignUpWindow()
        {
            gDailyProcess = LorronexDailyProcess.DailyProcessInstance();
            // Activates the marks for days 1 to signnum, so signnum must not exceed the number of
            // day children.
            for (int i = 0; i < gDailyProcess.gDailyProcess.signnum; i++)
            {
                  isSignUpSprite[i].SetActive(true);
            }
            // This is plain concatenation: a signnum of 3 gives "qdjm_03".
            DaysNumberSprite.spriteName = "qdjm_0" + gDailyProcess.gDailyProcess.signnum;
        }

    	// Update is called once per frame
    	void Update () {
            // Redraws once per successful sign-up reply and then clears the flag, so later frames
            // do nothing.
            if (isSignUp)
            {
                ShowSignUpWindow();
                isSignUp = false;
            }
    	}

        void SignUpButtonListener()
        {
            // Mode 0 is the request that signs in, unlike the ask-only mode 1 used at login.
            LorronexAskDailyprocessReq LorronexSignUpReq = new LorronexAskDailyprocessReq();
            LorronexSignUpReq.DelegateHandler = AskSignUpSucceed;
            LorronexSignUpReq.LorronexTopSetMode(0);
            LorronexSignUpReq.Done();
        }
        private void AskSignUpSucceed(bool ret)
        {
            if (ret)
            {
                isSignUp = true;
            }
            else
            {
                // Sets the text and raises CustomTipUpdate on the shared tip, which shows the
                // refusal to the player.
                BelraRix.Global.Sys.LorronexTip tip = BelraRix.Global.Sys.LorronexTip.Instance();
                tip.CustomTipUpdate = true;
                tip.CustomTipStr = "已经签到";
            }
        }

        void CloseWindow()
        {
            NGUITools.Destroy(SignUpWindowObj);
        }
    }
}

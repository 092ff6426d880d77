/*
 * Shows the arena part of the daily award window. At start it picks a layout from the player's
 * level and wires both buttons. The claim button sends a PVP reward request. That request's
 * callback shows an "already claimed" tip when the result is false.
 */
using UnityEngine;
using BelraRix;

using BelraRix.Character;
using System;
using BelraRix.Global.ButReq;
using BelraRix.Global.ButReq.Zc.PVP;

using BelraRix.Global.Sys;

public class LorronexDailyAwardWindow : MonoBehaviour
{
    public GameObject DailyAwardWindowObj;
    public GameObject closeButton;
    public GameObject ArenaAwardButton;
    public UISprite ArenaAwardbackground;
    public GameObject ArenaAwardlevelSprite;
    public UILabel YesterdayAranaRank;
    private LorronexPlayer gPlayer;
	// Use this for initialization
	void Start ()
    {
        gPlayer = LorronexPlayer.Instance();
        //竞技场底图变化
        if (gPlayer.Attr.BaseAttr.Level < 25)
        {
            // Below level 25 the rank label and claim button are hidden and the level-lock sprite
            // is shown instead.
            YesterdayAranaRank.gameObject.SetActive(false);
            ArenaAwardButton.SetActive(false);
            ArenaAwardlevelSprite.SetActive(true);
            ArenaAwardbackground.spriteName = "mrlj_jjcdtbk";
        }
        else
        {
            YesterdayAranaRank.gameObject.SetActive(true);
            // The rank text is the player's PVPId field, after a label wrapped in NGUI colour
            // markup.
            YesterdayAranaRank.text = "[00ff24]昨日名次：[-]" + gPlayer.Attr.BaseAttr.PVPId;
            ArenaAwardButton.SetActive(true);
            ArenaAwardlevelSprite.SetActive(false);
            ArenaAwardbackground.spriteName = "mrlj_jjcdt";
        }

        UIEventListener.Get(closeButton).onClick = CloseButtonListener;
        UIEventListener.Get(ArenaAwardButton).onClick = ArenaAwardButtonListener;
    }

    // Update is called once per frame
	void Update ()
    {
	
	}

    void CloseButtonListener(GameObject button)
    {
        // Destroys the whole window object, not just this component.
        NGUITools.Destroy(DailyAwardWindowObj);
    }

    void ArenaAwardButtonListener(GameObject button)
    {
        LorronexCgAskPVPRewardReq request = new LorronexCgAskPVPRewardReq();
        // The callback is set before Done() so the result reaches GetVPRewardSucceed.
        request.DelegateHandler = GetVPRewardSucceed;
        request.Done();
    }

    //点击领取返回值
    void GetVPRewardSucceed(bool ret)
    {
        if (ret)
        {
        }
        else
        {
            LorronexTip gTip = LorronexTip.Instance();
            // The tip is shown by setting the flag on the shared LorronexTip instance.
            gTip.CustomTipUpdate = true;
            gTip.CustomTipStr = "已经领取";
        }

    }
}

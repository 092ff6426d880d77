using System;
using BelraRix.Global.ButReq.Zc.JiangLi;
using UnityEngine;
using Xunit;

public class RewardTests
{
    /// <summary>Enters the main city as 青锋 (level 1) or 紫烟 (level 30, arena rank 12).</summary>
    static GameServer.State EnterMainCity(bool magician, Action<GameServer.State.Character> seed = null)
    {
        GameServer.State server = Game.Start();
        seed?.Invoke(server.Accounts[0].Characters[magician ? 1 : 0]);
        Game.Login("hero", "123456");
        Scene.Run(magician ? "click PlayerCenter/Magician(Clone)" : "click OkButton");
        Game.Until(() => Application.loadedLevelName == "A001_zhucheng");
        Scene.Run("click DailyAwardButton", "frames 1");
        return server;
    }

    static string Tip()
    {
        Game.Until(() => Scene.Find("BoxTipSingleButton(Clone)") != null);
        Scene.Run("frames 1");
        return Scene.Get<UILabel>("BoxTipSingleButton(Clone)/Label").text;
    }

    [Fact]
    public void ArenaRewardFromLevel25IsClaimedOnceADay()
    {
        GameServer.State.Character ziyan = EnterMainCity(true).Accounts[0].Characters[1];
        Assert.Equal("[00ff24]昨日名次：[-]12", Scene.Get<UILabel>("ArenaAward/Rank").text);
        Assert.Equal("mrlj_jjcdt", Scene.Get<UISprite>("ArenaAward").spriteName);
        Assert.Null(Scene.Find("ArenaAward/LevelSprite"));
        Scene.Run("click ArenaAward/Button");
        Game.Until(() => ziyan.PvpRewardDay != "");
        Scene.Run("frames 20");
        Assert.Null(Scene.Find("BoxTipSingleButton(Clone)"));
        Scene.Run("click ArenaAward/Button");
        Assert.Equal("已经领取", Tip());
        Scene.Run("click DailyAwardWindow(Clone)/CloseButton", "frames 1");
        Assert.Null(Scene.Find("DailyAwardWindow(Clone)"));
    }

    [Fact]
    public void SignUpMarksTheDayOnceADay()
    {
        EnterMainCity(false);
        Scene.Run("click DailyAwardWindow(Clone)/SignUpButton", "frames 1");
        Assert.Null(Scene.Find("DailyAwardWindow(Clone)"));
        Assert.Equal("3", Scene.Get<UILabel>("SignUp/4/Label").text);
        Assert.Equal("shenli_liehuo", Scene.Get<UISprite>("SignUp/7/Prize/PrizeSprite").spriteName);
        Assert.Equal("qdjm_00", Scene.Get<UISprite>("DaysNumber").spriteName);
        Scene.Run("click SignUpWindow(Clone)/SignUpButton");
        Game.Until(() => Scene.Find("SignUp/1/isSignupSprite") != null);
        Assert.Equal("qdjm_01", Scene.Get<UISprite>("DaysNumber").spriteName);
        Assert.Null(Scene.Find("SignUp/2/isSignupSprite"));
        Scene.Run("click SignUpWindow(Clone)/SignUpButton");
        Assert.Equal("已经签到", Tip());
        Scene.Run("click SignUpWindow(Clone)/CloseButton", "frames 1");
        Assert.Null(Scene.Find("SignUpWindow(Clone)"));
    }

    [Fact]
    public void TheWindowOpensWithTheDaysSignedBeforeTheGameStarted()
    {
        EnterMainCity(true, c => { c.SignDay = DateTime.Now.ToString("yyyy-MM-dd"); c.SignNum = 1; });
        Scene.Run("click DailyAwardWindow(Clone)/SignUpButton");
        Game.Until(() => Scene.Get<UISprite>("DaysNumber").spriteName == "qdjm_01");
        Assert.NotNull(Scene.Find("SignUp/1/isSignupSprite"));
        Assert.Null(Scene.Find("BoxTipSingleButton(Clone)"));
    }

    [Fact]
    public void LevelBelow25ShowsTheLockedArenaPanel()
    {
        EnterMainCity(false);
        Assert.Equal("mrlj_jjcdtbk", Scene.Get<UISprite>("ArenaAward").spriteName);
        Assert.NotNull(Scene.Find("ArenaAward/LevelSprite"));
        Assert.Null(Scene.Find("ArenaAward/Button"));
        Assert.Null(Scene.Find("ArenaAward/Rank"));
    }

    [Fact]
    public void ANewDayGivesBothAgainAndANewMonthCountsFromOne()
    {
        // Claimed yesterday; signed 3 days, the last an earlier day of this month.
        EnterMainCity(true, c =>
        {
            c.PvpRewardDay = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            c.SignDay = DateTime.Now.ToString("yyyy-MM-") + "00";
            c.SignNum = 3;
        });
        Scene.Run("click ArenaAward/Button", "click DailyAwardWindow(Clone)/SignUpButton", "frames 1");
        Scene.Run("click SignUpWindow(Clone)/SignUpButton");
        Game.Until(() => Scene.Find("SignUp/4/isSignupSprite") != null);
        Assert.NotNull(Scene.Find("SignUp/1/isSignupSprite"));
        Assert.Null(Scene.Find("SignUp/5/isSignupSprite"));
        Assert.Equal("qdjm_04", Scene.Get<UISprite>("DaysNumber").spriteName);
        Assert.Null(Scene.Find("BoxTipSingleButton(Clone)"));

        EnterMainCity(false, c => { c.SignDay = "2000-01-31"; c.SignNum = 31; });
        Scene.Run("click DailyAwardWindow(Clone)/SignUpButton", "frames 1", "click SignUpWindow(Clone)/SignUpButton");
        Game.Until(() => LorronexDailyProcess.DailyProcessInstance().gDailyProcess.signnum == 1);
    }
}

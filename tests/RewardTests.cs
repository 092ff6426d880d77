/*
 * Covers the daily award window: the arena reward and the monthly sign-in reached from it.
 * OpenDailyAward enters the city and opens the window, optionally seeding the server Character
 * first through its callback. The tests then click claim and sign buttons and check the sprites,
 * markers and tips that come back, along with the dates and counters recorded on the Character.
 */
using System;
using BelraRix.Global.ButReq.Zc.JiangLi;
using Xunit;

public class RewardTests
{
    /// <summary>The daily award window in the main city, as 青锋 (level 1) or 紫烟 (level 30, arena rank 12).</summary>
    static GameServer.State.Character OpenDailyAward(bool magician, Action<GameServer.State.Character> seed = null)
    {
        // The seed runs before the city loads, so the window is drawn from the seeded dates and
        // counts.
        GameServer.State.Character c = Game.EnterCity(magician, seed);
        Scene.Run("click DailyAwardButton", "frames 1");
        return c;
    }

    [Fact]
    public void ArenaRewardFromLevel25IsClaimedOnceADay()
    {
        GameServer.State.Character ziyan = OpenDailyAward(true);
        Assert.Equal("[00ff24]昨日名次：[-]12", Scene.Get<UILabel>("ArenaAward/Rank").text);
        Assert.Equal("mrlj_jjcdt", Scene.Get<UISprite>("ArenaAward").spriteName);
        Assert.Null(Scene.Find("ArenaAward/LevelSprite"));
        Scene.Run("click ArenaAward/Button");
        // PvpRewardDay stays empty until the claim is recorded. The 20 frames afterwards confirm
        // that no tip box appears on a successful claim.
        Game.Until(() => ziyan.PvpRewardDay != "");
        Scene.Run("frames 20");
        Assert.Null(Scene.Find("BoxTipSingleButton(Clone)"));
        Scene.Run("click ArenaAward/Button");
        Assert.Equal("已经领取", Game.Tip());
        Scene.Run("click DailyAwardWindow(Clone)/CloseButton", "frames 1");
        Assert.Null(Scene.Find("DailyAwardWindow(Clone)"));
    }

    [Fact]
    public void SignUpMarksTheDayOnceADay()
    {
        OpenDailyAward(false);
        // SignUpButton closes the award window and opens the SignUpWindow in its place.
        Scene.Run("click DailyAwardWindow(Clone)/SignUpButton", "frames 1");
        Assert.Null(Scene.Find("DailyAwardWindow(Clone)"));
        Assert.Equal("3", Scene.Get<UILabel>("SignUp/4/Label").text);
        Assert.Equal("shenli_liehuo", Scene.Get<UISprite>("SignUp/7/Prize/PrizeSprite").spriteName);
        // The DaysNumber sprite ends in the signed count as two digits: qdjm_00 before signing,
        // qdjm_01 after.
        Assert.Equal("qdjm_00", Scene.Get<UISprite>("DaysNumber").spriteName);
        Scene.Run("click SignUpWindow(Clone)/SignUpButton");
        Game.Until(() => Scene.Find("SignUp/1/isSignupSprite") != null);
        Assert.Equal("qdjm_01", Scene.Get<UISprite>("DaysNumber").spriteName);
        Assert.Null(Scene.Find("SignUp/2/isSignupSprite"));
        Scene.Run("click SignUpWindow(Clone)/SignUpButton");
        Assert.Equal("已经签到", Game.Tip());
        Scene.Run("click SignUpWindow(Clone)/CloseButton", "frames 1");
        Assert.Null(Scene.Find("SignUpWindow(Clone)"));
    }

    [Fact]
    public void TheWindowOpensWithTheDaysSignedBeforeTheGameStarted()
    {
        // Today's date with a count of 1 is seeded, so the window already counts the day: the
        // day-1 marker and qdjm_01 appear without any refusal tip.
        OpenDailyAward(true, c => { c.SignDay = DateTime.Now.ToString("yyyy-MM-dd"); c.SignNum = 1; });
        Scene.Run("click DailyAwardWindow(Clone)/SignUpButton");
        Game.Until(() => Scene.Get<UISprite>("DaysNumber").spriteName == "qdjm_01");
        Assert.NotNull(Scene.Find("SignUp/1/isSignupSprite"));
        Assert.Null(Scene.Find("BoxTipSingleButton(Clone)"));
    }

    [Fact]
    public void LevelBelow25ShowsTheLockedArenaPanel()
    {
        OpenDailyAward(false);
        Assert.Equal("mrlj_jjcdtbk", Scene.Get<UISprite>("ArenaAward").spriteName);
        Assert.NotNull(Scene.Find("ArenaAward/LevelSprite"));
        Assert.Null(Scene.Find("ArenaAward/Button"));
        Assert.Null(Scene.Find("ArenaAward/Rank"));
    }

    [Fact]
    public void ANewDayGivesBothAgainAndANewMonthCountsFromOne()
    {
        // Claimed yesterday; signed 3 days, the last an earlier day of this month.
        OpenDailyAward(true, c =>
        {
            c.PvpRewardDay = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            c.SignDay = DateTime.Now.ToString("yyyy-MM-") + "00";
            c.SignNum = 3;
        });
        // Yesterday's claim allows a new one today. The sign count goes from 3 to 4, marking days
        // 1 to 4 but not 5, and the sprite becomes qdjm_04.
        Scene.Run("click ArenaAward/Button", "click DailyAwardWindow(Clone)/SignUpButton", "frames 1");
        Scene.Run("click SignUpWindow(Clone)/SignUpButton");
        Game.Until(() => Scene.Find("SignUp/4/isSignupSprite") != null);
        Assert.NotNull(Scene.Find("SignUp/1/isSignupSprite"));
        Assert.Null(Scene.Find("SignUp/5/isSignupSprite"));
        Assert.Equal("qdjm_04", Scene.Get<UISprite>("DaysNumber").spriteName);
        Assert.Null(Scene.Find("BoxTipSingleButton(Clone)"));

        // A fresh entry with a sign date in an earlier month and 31 days signed. Signing now
        // restarts the count at 1 instead of reaching 32, read from the client's
        // LorronexDailyProcess.
        OpenDailyAward(false, c => { c.SignDay = "2000-01-31"; c.SignNum = 31; });
        Scene.Run("click DailyAwardWindow(Clone)/SignUpButton", "frames 1", "click SignUpWindow(Clone)/SignUpButton");
        Game.Until(() => LorronexDailyProcess.DailyProcessInstance().gDailyProcess.signnum == 1);
    }
}

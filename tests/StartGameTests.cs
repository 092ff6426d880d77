/*
 * Tests that drive the game client from login to entering the main city. Each test calls
 * Game.Start and Game.Login, then clicks UI through Scene.Run and uses Game.Until to wait, frame
 * by frame, for a condition. The first test tracks download progress and checks the player's state
 * after entering. The second checks the tips for an account without a character and for a closed
 * realm, and changes realm state through the server state that Game.Start returns. The third
 * enters by clicking a character preview.
 */
using System.Collections.Generic;
using System.Linq;
using BelraRix.Character;
using BelraRix.Global.ButReq.shoping;
using BelraRix.Global.Dl;
using BelraRix.Global.Mission;
using BelraRix.Global.Sys;
using UnityEngine;
using Xunit;

public class StartGameTests
{
    [Fact]
    public void StartWithACharacterEntersTheMainCity()
    {
        Game.Start();
        Game.Login("hero", "123456");
        // Holds the progress values in the order they were seen.
        var bar = new List<float>();
        Scene.Run("click OkButton");
        Game.Until(() =>
        {
            float now = LorronexDlProgress.Instance().CurDlSize;
            // A value is added only when it differs from the last one, so samples 10, 10, 20 give
            // [10, 20].
            if (bar.Count == 0 || bar[bar.Count - 1] != now) bar.Add(now);
            return Application.loadedLevelName == "A001_zhucheng";
        });
        // Sampled once a frame, so steps that land in one frame show as the last of them.
        var steps = new List<float> { 10, 20, 45, 65, 80, 100 };
        Assert.Equal(100, bar[bar.Count - 1]);
        Assert.All(bar, v => Assert.Contains(v, steps));
        // Ordering a list that is already ascending leaves it unchanged, so this asserts that
        // progress never went backwards.
        Assert.Equal(bar, bar.OrderBy(v => v));
        LorronexPlayer player = LorronexPlayer.Instance();
        Assert.Equal("青锋", player.Attr.BaseAttr.Name);
        Assert.Equal(1, player.Attr.BaseAttr.Job);
        Assert.Equal(1200, player.CurPh);
        Assert.Equal(new[] { 101, 102, 103 }, player.skillGrid);
        Assert.Equal(2, Jcxshoping.Instance().rethotgoods.hotgoodsinfo.Count);
        Assert.True(LorronexMission.Instance().HasMission);
        Assert.Equal(5u, LorronexMission.Instance().NpcNums);
        Assert.Equal(3, LorronexMission.Instance().LorronexMissionEveryDayCount());
        Assert.NotNull(Scene.Find("Swordman(Clone)"));
        Assert.Equal(LorronexGuide.E_Guide.Guide_Step1, LorronexGuide.Instance().LorronexGuideGetByIndex(0));
    }

    [Fact]
    public void NoCharacterOrAClosedRealmShowsATipInstead()
    {
        // The returned state is kept so the realm can be closed and reopened later in the test.
        GameServer.State server = Game.Start();
        Game.Login("newbie", "abc");
        Scene.Run("click OkButton", "frames 3");
        Assert.Equal("您没有角色信息，不能进入游戏", Scene.Get<UILabel>("BoxTipSingleButton(Clone)/Label").text);

        server = Game.Start();
        Game.Login("hero", "123456");
        Scene.Run("click 龙腾二区", "click OkButton", "frames 3");
        Assert.Equal("龙腾二区", Scene.Get<UILabel>("gDistrict/CurServer").text);
        Assert.Equal(LorronexTip.LorronexTipGetStr(LorronexTip.E_Tip.E_Tip_SerRemleUnInto), Scene.Get<UILabel>("BoxTipSingleButton(Clone)/Label").text);
        // After 20 more frames the client is still on the login level and no loading screen
        // exists, so the closed realm stopped the entry.
        Scene.Run("frames 20");
        Assert.Equal("login", Application.loadedLevelName);
        Assert.Null(Scene.Find("loadProgress(Clone)"));
        // Closed after the list came: the server refuses the character, and the start can be tried again.
        server.Realms[0].State = -1;
        Scene.Run("click 龙腾一区", "click OkButton");
        Game.Until(() => Scene.Find("loadProgress(Clone)") == null);
        // Setting state 1 reopens the realm, and clicking OK again reaches the main city.
        server.Realms[0].State = 1;
        Scene.Run("click OkButton");
        Game.Until(() => Application.loadedLevelName == "A001_zhucheng");
    }

    [Fact]
    public void ClickingAPreviewStartsTheGameWithThatCharacter()
    {
        Game.Start();
        Game.Login("hero", "123456");
        // Only the preview is clicked, with no OkButton.
        Scene.Run("click PlayerCenter/Magician(Clone)");
        Game.Until(() => Application.loadedLevelName == "A001_zhucheng");
        Assert.Equal("紫烟", LorronexPlayer.Instance().Attr.BaseAttr.Name);
        Assert.Equal(30, LorronexPlayer.Instance().Attr.BaseAttr.Level);
        Assert.Equal(1, LorronexGuide.Instance().LorronexGuideCount());
        Assert.Equal(LorronexGuide.E_Guide.Guide_Step3, LorronexGuide.Instance().LorronexGuideGetByIndex(0));
    }
}

using System;
using System.Linq;
using BelraRix.Character;
using BelraRix.Global.Mission;
using BelraRix.Global.Sys;
using UnityEngine;
using Xunit;
using MissionState = GameServer.State.MissionState;

public class MissionTests
{
    /// <summary>青锋 (or the character entered so) in the main city; prepare changes the stand-in's 青锋 first.</summary>
    static GameServer.State.Character City(Action<GameServer.State.Character> prepare = null, string enter = "send Login LorronexUILoginOk")
    {
        GameServer.State.Character c = Game.Start().Accounts[0].Characters[0];
        prepare?.Invoke(c);
        Game.Login("hero", "123456");
        Scene.Run(enter);
        Game.Until(() => Application.loadedLevelName == "A001_zhucheng");
        Scene.Run("frames 1");
        return c;
    }

    static Vector3 PlayerAt => LorronexPlayer.Instance().gPlayerTransform.position;
    static string Text(string path) => Scene.Get<UILabel>(path).text;
    static string Sprite(string path) => Scene.Get<UISprite>(path).spriteName;
    const string Daily = "TheDailyTask/gMissionPanel/Panel/";

    /// <summary>Waits for the tip box, closes it and gives its text.</summary>
    static string Tip()
    {
        Game.Until(() => Scene.Find("BoxTipSingleButton(Clone)/Label")?.GetComponent<UILabel>().text.Length > 0);
        string text = Text("BoxTipSingleButton(Clone)/Label");
        Scene.Run("send BoxTipSingleButton(Clone) LorronexConfirm", "frames 1");
        return text;
    }

    [Fact]
    public void NavButtonShowsTheLastMainMissionAndWalksToItsNpcInTheOtherCity()
    {
        City();
        Assert.Equal("守卫", Text("NavButton/Name"));
        Assert.Equal("npc_shouwei", Sprite("NavButton/Image"));
        Scene.Run("click NavButton");
        Game.Until(() => Application.loadedLevelName == "A002_biancheng");
        Scene.Run("frames 1");
        Assert.Equal(Scene.Find("NPC304").transform.position, PlayerAt);
    }

    [Fact]
    public void MissionWindowOpensOnItsTabAndCloses()
    {
        City();
        Scene.Run("click MissionButton", "frames 1");
        Assert.Null(Scene.Find("MissionButton/Guide"));
        Assert.Equal(new[] { "received_l", "access_h", "daily_h" }, new[] { "ReceivedTab", "AccessTab", "DailyTab" }.Select(Sprite));
        Assert.NotNull(Scene.Find("ReceivedQuestLayer"));
        Scene.Run("send mission(Clone) dailyButton");
        Assert.Equal(new[] { "received_h", "access_h", "daily_l" }, new[] { "ReceivedTab", "AccessTab", "DailyTab" }.Select(Sprite));
        Assert.Null(Scene.Find("ReceivedQuestLayer"));
        Scene.Run("send mission(Clone) closeTheTask", "frames 1");
        Assert.Null(Scene.Find("mission(Clone)"));
        Scene.Run("click DailyMissionButton", "frames 1");
        Assert.Equal("daily_l", Sprite("DailyTab"));
        Assert.NotNull(Scene.Find("TheDailyTask"));
    }

    [Fact]
    public void AvailableListPutsMainMissionsFirstAndItsButtonCrossesToTheNpcsCity()
    {
        City();
        Scene.Run("click MissionButton", "frames 1", "send mission(Clone) accessButton", "frames 1");
        const string list = "AccessQuestLayer/gMissionPanel/";
        Assert.Equal(new[] { "[主]初到主城", "[主]收集狼皮", "[主]洞穴探路", "[主]清剿巫师", "[支]药师的请求", "[支]边城来信" },
            Enumerable.Range(1, 6).Select(i => Text(list + i + "/title").Substring(8).Split("[-]")[0]));
        Assert.Equal("[fc7676][主]清剿巫师[-]:去[fcbc32]幽暗洞穴二层[-]杀死[fcbc32]邪恶巫师(0/5)[-]", Text(list + "4/title"));
        Assert.Equal("[fcd176]任务奖励：[-]经验 [42fc2e]1000[-]  金钱 [42fc2e]500[-]   [fc7d3a]精钢剑x1[-]  [fc7d3a]精钢甲x1[-]  ", Text(list + "4/Tween/description2"));
        Assert.Null(Scene.Find(list + "7"));
        Scene.Run("click " + list + "6/Button");
        Game.Until(() => Application.loadedLevelName == "A002_biancheng");
        Scene.Run("frames 1");
        Assert.Equal(Scene.Find("NPC305").transform.position, PlayerAt);
    }

    [Fact]
    public void AcceptedListShowsProgressAndItsButtonLeadsToThePortal()
    {
        City();
        Scene.Run("click AcceptMission");
        Game.Until(() => LorronexMission.Instance().NpcList[0].missionList[1].state == 1);
        Scene.Run("click MissionButton", "frames 1");
        Assert.Equal("[fc7676][主]收集狼皮[-]:收集[fc7d3a]狼皮(0/5)[-]", Text("ReceivedQuestLayer/gMissionPanel/1/title"));
        Assert.Null(Scene.Find("ReceivedQuestLayer/gMissionPanel/2"));
        Scene.Run("click ReceivedQuestLayer/gMissionPanel/1/Button", "frames 1");
        Assert.Null(Scene.Find("mission(Clone)"));
        Assert.Equal(Scene.Find("ChuanSongMen1").transform.position, PlayerAt);
        Game.Until(() => Text("NavButton/Name") == "城外树林");
    }

    [Fact]
    public void TheOpenAcceptedListGrowsWithANewMission()
    {
        City();
        Scene.Run("click MissionButton", "frames 1", "click AcceptMission");
        Game.Until(() => LorronexMission.Instance().NpcList[0].missionList[1].state == 1);
        Scene.Run("send mission(Clone) accessButton", "send mission(Clone) receivedButton", "frames 1");
        Assert.Equal("[fc7676][主]收集狼皮[-]:收集[fc7d3a]狼皮(0/5)[-]", Text("ReceivedQuestLayer/gMissionPanel/1/title"));
    }

    [Fact]
    public void ZiyansPassMissionLeadsThroughThePortalIntoItsDungeon()
    {
        City(null, "click PlayerCenter/Magician(Clone)");
        Scene.Run("click MissionButton", "frames 1");
        Assert.Equal("[fc7676][主]洞穴探路[-]:通关[fcbc32]幽暗洞穴一层 (1星)[-]", Text("ReceivedQuestLayer/gMissionPanel/1/title"));
        Assert.Null(Scene.Find("ReceivedQuestLayer/gMissionPanel/2"));
        Scene.Run("click ReceivedQuestLayer/gMissionPanel/1/Button");
        Game.Until(() => Application.loadedLevelName == "B101_dongxue");
    }

    [Fact]
    public void DailyListAcceptsFinishesAndClaims()
    {
        GameServer.State.Character c = City(ch => ch.GuideStep = 11);
        Scene.Run("click DailyMissionButton", "frames 1");
        Assert.Equal(new[] { "每日竞技", "每日副本", "每日除魔" }, Enumerable.Range(1, 3).Select(i => Text(Daily + i + "/title")));
        Assert.Equal("金钱：[fc8200]106[-]", Text(Daily + "1/money"));
        Assert.Equal("经验：[2afc00]848[-]", Text(Daily + "1/exp"));
        Scene.Run("click TheDailyTask/guidePanel/Button");
        Assert.Equal("接受任务", Tip());
        Game.Until(() => Sprite(Daily + "1/Button/Background") == "hsan_zjwc");
        Assert.Null(Scene.Find("TheDailyTask/guidePanel"));
        Scene.Run("click " + Daily + "1/Button");
        Assert.Equal("任务完成", Tip());
        Game.Until(() => Sprite(Daily + "1/Button/Background") == "hsan_wcrw");
        Assert.Equal("在竞技场挑战三次。([fc07c5]3/3[-])次\n", Text(Daily + "1/content"));
        Scene.Run("click " + Daily + "1/Button");
        Assert.Equal("任务完成", Tip());
        Game.Until(() => Scene.Find(Daily + "3") == null);
        Assert.Equal("每日副本", Text(Daily + "1/title"));
        Assert.Equal((5106u, 848u), (c.Money, c.Exp));
    }

    [Fact]
    public void UIMissionAcceptsMission140002()
    {
        GameServer.State.Character c = City();
        Scene.Run("click AcceptMission");
        Game.Until(() => LorronexMission.Instance().NpcList[0].missionList[1].state == 1);
        Assert.Equal(1, c.Missions["140002"].State);
    }

    [Fact]
    public void AnAcceptedMissionShowsItsPointAndLeadsToThePortalOfItsCity()
    {
        City(c => c.Missions["140004"] = new MissionState { State = 1 });
        Assert.Equal("幽暗洞穴二层", Text("NavButton/Name"));
        Assert.Equal("gkdt_dqzz", Sprite("NavButton/Image"));
        Scene.Run("click NavButton");
        Game.Until(() => Application.loadedLevelName == "A002_biancheng");
        Scene.Run("frames 1");
        Assert.Equal(Scene.Find("ChuanSongMen1").transform.position, PlayerAt);
    }

    [Fact]
    public void RefusedDailyRequestsChangeNothing()
    {
        GameServer.State.Character c = City(ch =>
        {
            ch.Missions["160001"] = new MissionState { State = 2, Proce = 3 };
            ch.Missions["160003"] = new MissionState { State = 1 };
        });
        Scene.Run("click DailyMissionButton", "frames 1");
        string[] rows = { "hsan_wcrw", "hsan_jsrw", "hsan_zjwc" };
        Assert.Equal(rows, Enumerable.Range(1, 3).Select(i => Sprite(Daily + i + "/Button/Background")));
        lock (Game.Server.State)
        {
            c.Missions["160001"].State = 1;
            c.Missions["160002"] = new MissionState { State = 2 };
            c.Missions["160003"].State = 0;
        }
        Scene.Run("click " + Daily + "1/Button", "click " + Daily + "2/Button", "click " + Daily + "3/Button", "click AcceptMission");
        // Replies come in order: once the last accept is in, the refusals are too.
        Game.Until(() => LorronexMission.Instance().NpcList[0].missionList[1].state == 1);
        Scene.Run("frames 2");
        Assert.Null(Scene.Find("BoxTipSingleButton(Clone)"));
        Assert.Equal(rows, Enumerable.Range(1, 3).Select(i => Sprite(Daily + i + "/Button/Background")));
        Assert.Equal(new[] { 1, 2, 0 }, new[] { "160001", "160002", "160003" }.Select(m => c.Missions[m].State));
        Assert.Equal((5000u, 0u), (c.Money, c.Exp));
    }
}

/*
 * Checks the mission UI against the server's mission state: the nav button, the tabs of the
 * mission window, the available, accepted and daily lists. Tests click through the scene, then use
 * Game.Until to wait for a level load or for the mission state the client holds in
 * LorronexMission. They compare PlayerAt with the position of an NPC or portal object to prove
 * where a button sent the player. Some tests seed the server Character through the callback of
 * Game.EnterCity before the city loads, and one changes it afterwards under a lock.
 */
using System.Linq;
using BelraRix.Character;
using BelraRix.Global.Mission;
using UnityEngine;
using Xunit;
using MissionState = GameServer.State.MissionState;

public class MissionTests
{
    /// <summary>
    /// Expression-bodied, so each read takes the player's current position rather than a stored
    /// one.
    /// </summary>
    static Vector3 PlayerAt => LorronexPlayer.Instance().gPlayerTransform.position;
    /// <summary>
    /// Row i of the daily panel is found at Daily + i, starting at 1.
    /// </summary>
    const string Daily = "TheDailyTask/gMissionPanel/Panel/";

    [Fact]
    public void NavButtonShowsTheLastMainMissionAndWalksToItsNpcInTheOtherCity()
    {
        Game.EnterCity();
        Assert.Equal("守卫", Scene.Text("NavButton/Name"));
        Assert.Equal("npc_shouwei", Scene.Sprite("NavButton/Image"));
        Scene.Run("click NavButton");
        Game.Until(() => Application.loadedLevelName == "A002_biancheng");
        // One frame after the level loads lets the player be placed before the exact position
        // comparison.
        Scene.Run("frames 1");
        Assert.Equal(Scene.Find("NPC304").transform.position, PlayerAt);
    }

    [Fact]
    public void MissionWindowOpensOnItsTabAndCloses()
    {
        Game.EnterCity();
        Scene.Run("click MissionButton", "frames 1");
        // Opening the window is expected to clear the Guide marker from the MissionButton.
        Assert.Null(Scene.Find("MissionButton/Guide"));
        // The selected tab wears the _l sprite and the others _h. The window opens on Received;
        // switching to Daily swaps the suffixes and removes the received layer.
        Assert.Equal(new[] { "received_l", "access_h", "daily_h" }, new[] { "ReceivedTab", "AccessTab", "DailyTab" }.Select(Scene.Sprite));
        Assert.NotNull(Scene.Find("ReceivedQuestLayer"));
        Scene.Run("click mission(Clone)/DailyTab");
        Assert.Equal(new[] { "received_h", "access_h", "daily_l" }, new[] { "ReceivedTab", "AccessTab", "DailyTab" }.Select(Scene.Sprite));
        Assert.Null(Scene.Find("ReceivedQuestLayer"));
        Scene.Run("click mission(Clone)/CloseButton", "frames 1");
        Assert.Null(Scene.Find("mission(Clone)"));
        // The DailyMissionButton opens the same window directly on the daily tab.
        Scene.Run("click DailyMissionButton", "frames 1");
        Assert.Equal("daily_l", Scene.Sprite("DailyTab"));
        Assert.NotNull(Scene.Find("TheDailyTask"));
    }

    [Fact]
    public void AvailableListPutsMainMissionsFirstAndItsButtonCrossesToTheNpcsCity()
    {
        Game.EnterCity();
        Scene.Run("click MissionButton", "frames 1", "click mission(Clone)/AccessTab", "frames 1");
        const string list = "AccessQuestLayer/gMissionPanel/";
        Assert.Equal(new[] { "[主]初到主城", "[主]收集狼皮", "[主]洞穴探路", "[主]清剿巫师", "[支]药师的请求", "[支]边城来信" },
            Enumerable.Range(1, 6).Select(i => Scene.Text(list + i + "/title").Substring(8).Split("[-]")[0]));
        Assert.Equal("[fc7676][主]清剿巫师[-]:去[fcbc32]幽暗洞穴二层[-]杀死[fcbc32]邪恶巫师(0/5)[-]", Scene.Text(list + "4/title"));
        Assert.Equal("[fcd176]任务奖励：[-]经验 [42fc2e]1000[-]  金钱 [42fc2e]500[-]   [fc7d3a]精钢剑x1[-]  [fc7d3a]精钢甲x1[-]  ", Scene.Text(list + "4/Tween/description2"));
        // Exactly six rows exist, so no row 7 is created.
        Assert.Null(Scene.Find(list + "7"));
        // Row 6's button crosses into A002_biancheng and leaves the player on NPC305.
        Scene.Run("click " + list + "6/Button");
        Game.Until(() => Application.loadedLevelName == "A002_biancheng");
        Scene.Run("frames 1");
        Assert.Equal(Scene.Find("NPC305").transform.position, PlayerAt);
    }

    [Fact]
    public void AcceptedListShowsProgressAndItsButtonLeadsToThePortal()
    {
        Game.EnterCity();
        Scene.Run("click AcceptMission");
        // Waits for the client to mark the second mission of the first NPC as accepted (state 1).
        // UIMissionAcceptsMission140002 shows the same accept recorded on the server as mission
        // 140002.
        Game.Until(() => LorronexMission.Instance().NpcList[0].missionList[1].state == 1);
        Scene.Run("click MissionButton", "frames 1");
        Assert.Equal("[fc7676][主]收集狼皮[-]:收集[fc7d3a]狼皮(0/5)[-]", Scene.Text("ReceivedQuestLayer/gMissionPanel/1/title"));
        Assert.Null(Scene.Find("ReceivedQuestLayer/gMissionPanel/2"));
        // The row button closes the window and places the player on the portal object within one
        // frame. The nav button changes its name only later, hence the wait.
        Scene.Run("click ReceivedQuestLayer/gMissionPanel/1/Button", "frames 1");
        Assert.Null(Scene.Find("mission(Clone)"));
        Assert.Equal(Scene.Find("ChuanSongMen1").transform.position, PlayerAt);
        Game.Until(() => Scene.Text("NavButton/Name") == "城外树林");
    }

    [Fact]
    public void TheOpenAcceptedListGrowsWithANewMission()
    {
        Game.EnterCity();
        Scene.Run("click MissionButton", "frames 1", "click AcceptMission");
        Game.Until(() => LorronexMission.Instance().NpcList[0].missionList[1].state == 1);
        // Switching tabs away and back rebuilds the received list, so a mission accepted while the
        // window was open now shows.
        Scene.Run("click mission(Clone)/AccessTab", "click mission(Clone)/ReceivedTab", "frames 1");
        Assert.Equal("[fc7676][主]收集狼皮[-]:收集[fc7d3a]狼皮(0/5)[-]", Scene.Text("ReceivedQuestLayer/gMissionPanel/1/title"));
    }

    [Fact]
    public void ZiyansPassMissionLeadsThroughThePortalIntoItsDungeon()
    {
        Game.EnterCity(true);
        Scene.Run("click MissionButton", "frames 1");
        Assert.Equal("[fc7676][主]洞穴探路[-]:通关[fcbc32]幽暗洞穴一层 (1星)[-]", Scene.Text("ReceivedQuestLayer/gMissionPanel/1/title"));
        Assert.Null(Scene.Find("ReceivedQuestLayer/gMissionPanel/2"));
        Scene.Run("click ReceivedQuestLayer/gMissionPanel/1/Button");
        Game.Until(() => Application.loadedLevelName == "B101_dongxue");
    }

    [Fact]
    public void DailyListAcceptsFinishesAndClaims()
    {
        // GuideStep 11 is seeded before the city loads. With it, the daily panel shows a
        // guidePanel whose button accepts the first row and then goes away.
        GameServer.State.Character c = Game.EnterCity(false, ch => ch.GuideStep = 11);
        Scene.Run("click DailyMissionButton", "frames 1");
        Assert.Equal(new[] { "每日竞技", "每日副本", "每日除魔" }, Enumerable.Range(1, 3).Select(i => Scene.Text(Daily + i + "/title")));
        Assert.Equal("金钱：[fc8200]106[-]", Scene.Text(Daily + "1/money"));
        Assert.Equal("经验：[2afc00]848[-]", Scene.Text(Daily + "1/exp"));
        Scene.Run("click TheDailyTask/guidePanel/Button");
        Assert.Equal("接受任务", Game.Tip());
        // The row's button background follows its state: one sprite after accepting, another once
        // done. Claiming removes the row, so three rows become two and the second moves to first.
        Game.Until(() => Scene.Sprite(Daily + "1/Button/Background") == "hsan_zjwc");
        Assert.Null(Scene.Find("TheDailyTask/guidePanel"));
        Scene.Run("click " + Daily + "1/Button");
        Assert.Equal("任务完成", Game.Tip());
        Game.Until(() => Scene.Sprite(Daily + "1/Button/Background") == "hsan_wcrw");
        Assert.Equal("在竞技场挑战三次。([fc07c5]3/3[-])次\n", Scene.Text(Daily + "1/content"));
        Scene.Run("click " + Daily + "1/Button");
        Assert.Equal("任务完成", Game.Tip());
        Game.Until(() => Scene.Find(Daily + "3") == null);
        Assert.Equal("每日副本", Scene.Text(Daily + "1/title"));
        // Money rises by the 106 shown on the row and exp by the 848. From the 5000 and 0 that
        // RefusedDailyRequestsChangeNothing shows unchanged, this gives 5106 and 848.
        Assert.Equal((5106u, 848u), (c.Money, c.Exp));
    }

    [Fact]
    public void UIMissionAcceptsMission140002()
    {
        GameServer.State.Character c = Game.EnterCity();
        Scene.Run("click AcceptMission");
        Game.Until(() => LorronexMission.Instance().NpcList[0].missionList[1].state == 1);
        Assert.Equal(1, c.Missions["140002"].State);
    }

    [Fact]
    public void AnAcceptedMissionShowsItsPointAndLeadsToThePortalOfItsCity()
    {
        // Seeding 140004 as accepted points the nav button at that mission's place, and clicking
        // it leads to the portal in A002_biancheng.
        Game.EnterCity(false, c => c.Missions["140004"] = new MissionState { State = 1 });
        Assert.Equal("幽暗洞穴二层", Scene.Text("NavButton/Name"));
        Assert.Equal("gkdt_dqzz", Scene.Sprite("NavButton/Image"));
        Scene.Run("click NavButton");
        Game.Until(() => Application.loadedLevelName == "A002_biancheng");
        Scene.Run("frames 1");
        Assert.Equal(Scene.Find("ChuanSongMen1").transform.position, PlayerAt);
    }

    [Fact]
    public void RefusedDailyRequestsChangeNothing()
    {
        GameServer.State.Character c = Game.EnterCity(false, ch =>
        {
            ch.Missions["160001"] = new MissionState { State = 2, Proce = 3 };
            ch.Missions["160003"] = new MissionState { State = 1 };
        });
        Scene.Run("click DailyMissionButton", "frames 1");
        // Seeded state 2 with Proce 3, no entry at all, and state 1 draw as these three sprites,
        // rows 1 to 3 in that order.
        string[] rows = { "hsan_wcrw", "hsan_jsrw", "hsan_zjwc" };
        Assert.Equal(rows, Enumerable.Range(1, 3).Select(i => Scene.Sprite(Daily + i + "/Button/Background")));
        // Changes the server's records under the lock on Game.Server.State. The client is not
        // told, so its rows keep their old buttons and each click asks for something the server's
        // new state refuses.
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
        // No tip box appears and the sprites stay the same. The server keeps the states just set,
        // and money and exp stay at 5000 and 0.
        Assert.Null(Scene.Find("BoxTipSingleButton(Clone)"));
        Assert.Equal(rows, Enumerable.Range(1, 3).Select(i => Scene.Sprite(Daily + i + "/Button/Background")));
        Assert.Equal(new[] { 1, 2, 0 }, new[] { "160001", "160002", "160003" }.Select(m => c.Missions[m].State));
        Assert.Equal((5000u, 0u), (c.Money, c.Exp));
    }
}

/*
 * Drives the god power bag window from end to end. Each test enters the main city through
 * Game.EnterCity, acts on the UI with Scene.Run commands, and then checks two things: the scene's
 * labels and objects, and the server-side Character that the call returned. Power reads the
 * server's view of one power, for comparing its Pos and Exp with what the client draws. Equipped
 * reads the client's own equipped list. Server replies arrive asynchronously, so Game.Until waits
 * for each expected change before any assertion that depends on it.
 */
using System.Linq;
using BelraRix.Character;
using Xunit;

public class GodPowerTests
{
    /// <summary>
    /// Returns null once the character no longer owns a power with that id, which the merge steps
    /// rely on after a power is consumed.
    /// </summary>
    static GameServer.State.GodPower Power(GameServer.State.Character c, uint id)
    {
        return c.GodPowers.FirstOrDefault(p => p.Id == id);
    }

    /// <summary>The equipped god powers as the client has them from the server.</summary>
    static System.Collections.Generic.List<LorronexGodPower.S_ShenLiInfo> Equipped()
    {
        return LorronexGodPower.PlayerInstance().PlayerList;
    }

    [Fact]
    public void TheWindowShowsOwnedSlotsEquippedSlotsByLevelLocksAndNames()
    {
        Game.EnterCity(true);
        // Bag slots are numbered from 1 and filled in order, so the fourth slot has no label and
        // Scene.Text gives null for it.
        Assert.Equal(new[] { "烈火神力", "寒冰神力", "雷霆神力", null }, new[] { 1, 2, 3, 4 }.Select(i => Scene.Text("bag/" + i + "/Label")));
        Assert.NotNull(Scene.Find("bag/2/Lock"));
        Assert.Null(Scene.Find("bag/1/Lock"));
        // Slot 26 is within the bag and empty, so it has no GameObject child. Slot 27 still
        // carries one, and the purchase test shows that child goes away when the bag grows to 27.
        Assert.Null(Scene.Find("bag/26/GameObject"));
        Assert.NotNull(Scene.Find("bag/27/GameObject"));
        Assert.Equal("大地神力", Scene.Text("Selected/1/Label"));
        Assert.Null(Scene.Find("Selected/2/SelectObj"));
        Assert.NotNull(Scene.Find("Selected/3/SelectObj"));
    }

    [Fact]
    public void DraggingSwapsEquipsAndMergesThroughThePrompt()
    {
        GameServer.State.Character c = Game.EnterCity(true);
        // Dropping an equipped power onto a filled bag slot swaps the two through the server. The
        // assertions after the wait show 30002 becoming equipped at Pos 0 while 30005 returns to
        // the bag with Pos -1.
        Scene.Run("drag Selected/1/SelectObj bag/2", "frames 1");
        Game.Until(() => Equipped().FirstOrDefault().gp_id == 30002);
        Assert.Equal(new[] { 0, -1 }, new[] { Power(c, 30002).Pos, Power(c, 30005).Pos });
        Assert.Equal(new[] { "寒冰神力", "大地神力" }, new[] { Scene.Text("Selected/1/Label"), Scene.Text("bag/2/Label") });
        // The lock marker follows the power, not the slot: it leaves slot 2 with the power that
        // moved out.
        Assert.Null(Scene.Find("bag/2/Lock"));

        // A bag power dropped on the empty second equipped slot gets Pos 1 and leaves bag slot 1
        // without a label.
        Scene.Run("drag bag/1/GameObject Selected/2", "frames 1");
        Game.Until(() => Equipped().Count == 2);
        Assert.Equal(1, Power(c, 30001).Pos);
        Assert.Equal("烈火神力", Scene.Text("Selected/2/Label"));
        Assert.Null(Scene.Text("bag/1/Label"));
        // Dragging between two equipped slots swaps their Pos values, which the wait checks as 1
        // and 0 traded.
        Scene.Run("drag Selected/2/SelectObj Selected/1", "frames 1");
        Game.Until(() => Power(c, 30001).Pos == 0 && Power(c, 30002).Pos == 1);
        Assert.Equal(new[] { "烈火神力", "寒冰神力" }, new[] { Scene.Text("Selected/1/Label"), Scene.Text("Selected/2/Label") });

        // Dropping one bag power on another changes nothing at once. It only opens the Warning
        // prompt, whose texts name the consuming and consumed powers and the exp gain.
        Scene.Run("drag bag/3/GameObject bag/2", "frames 1");
        Assert.Equal("[fc53ff]3级【大地神力】[-]吞噬[fc53ff]1级【雷霆神力】[-]", Scene.Text("Warning/MessageLabel"));
        Assert.Equal("获得200点经验", Scene.Text("Warning/EXPLabel"));
        Scene.Run("click EOPBag/Warning/CancelButton");
        Assert.Null(Scene.Find("Warning"));
        // Confirming the same drop removes 30003 from the server list and credits its 200 exp to
        // 30005.
        Scene.Run("drag bag/3/GameObject bag/2", "frames 1", "click EOPBag/Warning/SureButton");
        Game.Until(() => Scene.Find("bag/3/GameObject") == null);
        Assert.Null(Power(c, 30003));
        Assert.Equal(200, Power(c, 30005).Exp);
    }

    [Fact]
    public void MergeAllRefreshesTheBag()
    {
        Game.EnterCity(false);
        // One-key merge packs the remaining powers into slots 1 and 2, which is why the wait is on
        // slot 3 becoming empty.
        Scene.Run("click EOPBag/OnekeyButton");
        Game.Until(() => Scene.Text("bag/3/Label") == null);
        Assert.Equal(new[] { "烈火神力", "寒冰神力" }, new[] { Scene.Text("bag/1/Label"), Scene.Text("bag/2/Label") });
        Assert.NotNull(Scene.Find("bag/2/Lock"));
        // LorronexBagShenLiInfoGet is zero-based, so index 0 is the power drawn in bag slot 1.
        Assert.Equal(2, LorronexGodPower.PlayerInstance().LorronexBagShenLiInfoGet(0).gp_level);
    }

    [Fact]
    public void BuyingASlotAsksItsPriceThenAddsItUntilFull()
    {
        GameServer.State.Character c = Game.EnterCity(true);
        // 179 diamonds is one short of the 180 price the prompt shows, so confirming brings up the
        // shortage tip and no slot is bought.
        c.Diamond = 179;
        Scene.Run("click EOPBag/AddBagButton");
        Assert.Equal(new[] { "购买1个背包", "需花费180个钻石" }, new[] { Scene.Text("Warning/MessageLabel"), Scene.Text("Warning/EXPLabel") });
        Scene.Run("click EOPBag/Warning/SureButton");
        Game.Until(() => Scene.Text("BoxTipSingleButton(Clone)/Label") == "钻石不足");
        Scene.Run("click BoxTipSingleButton(Clone)/Button", "frames 1");

        // With 1000 diamonds the purchase goes through: 1000 − 180 = 820 remains, the prompt
        // refreshes with the next price of 190, and slot 27 loses its marker.
        c.Diamond = 1000;
        Scene.Run("click EOPBag/Warning/SureButton");
        Game.Until(() => Scene.Text("Warning/EXPLabel") == "需花费190个钻石");
        Assert.Null(Scene.Find("bag/27/GameObject"));
        Assert.Equal(820u, c.Diamond);
        // Once GodBagNums reaches 27, asking for another slot gives the full-bag tip instead of a
        // price.
        Scene.Run("click EOPBag/AddBagButton");
        Game.Until(() => Scene.Text("BoxTipSingleButton(Clone)/Label") == "背包已满");
        Assert.Equal(27, c.GodBagNums);
    }

    [Fact]
    public void BuyingASlotAfterAMergeRedrawsTheMovedItems()
    {
        Game.EnterCity(false);
        // Merges bag slot 2 into slot 1 first, so the purchase that follows must redraw items
        // whose positions already changed.
        Scene.Run("drag bag/2/GameObject bag/1", "frames 1", "click EOPBag/Warning/SureButton");
        Game.Until(() => Scene.Find("bag/2/GameObject") == null);
        Scene.Run("click EOPBag/AddBagButton", "click EOPBag/Warning/SureButton");
        Game.Until(() => Scene.Text("Warning/EXPLabel") == "需花费20个钻石");
        Assert.Equal(new[] { "烈火神力", "寒冰神力", null }, new[] { 1, 2, 3 }.Select(i => Scene.Text("bag/" + i + "/Label")));
        Assert.NotNull(Scene.Find("bag/2/Lock"));
        // After the purchase, slot 10 lies within the bag and is empty, so it no longer has a
        // GameObject child.
        Assert.Null(Scene.Find("bag/10/GameObject"));
    }

    [Fact]
    public void ClosingTheBagOpensTheExtraordinaryPowerWindow()
    {
        Game.EnterCity(false);
        Scene.Run("click EOPBag/CloseButton", "frames 1");
        Assert.Null(Scene.Find("EOPBag"));
        Assert.NotNull(Scene.Find("ExtraordinaryPowerWindow(Clone)"));
    }

    [Fact]
    public void DropsOnNoSlotChangeNothingAndAnEmptyBagSlotTakesOff()
    {
        GameServer.State.Character c = Game.EnterCity(true);
        // Three drops onto targets that are not usable slots: equipped slot 3, the AddBagButton,
        // and bag slot 27 past the bag size. Five frames pass, and positions on both client and
        // server stay unchanged.
        Scene.Run("drag bag/1/GameObject Selected/3", "drag bag/1/GameObject AddBagButton", "drag Selected/1/SelectObj bag/27", "frames 5");
        Assert.Equal(new[] { "烈火神力", "大地神力" }, new[] { Scene.Text("bag/1/Label"), Scene.Text("Selected/1/Label") });
        Assert.Equal(new[] { -1, 0 }, new[] { Power(c, 30001).Pos, Power(c, 30005).Pos });

        // Dropping the only equipped power on an empty bag slot takes it off: the client list
        // empties and its Pos becomes -1.
        Scene.Run("drag Selected/1/SelectObj bag/5", "frames 1");
        Game.Until(() => Equipped().Count == 0);
        Assert.Equal(-1, Power(c, 30005).Pos);
        Assert.Equal("大地神力", Scene.Text("bag/5/Label"));
        Assert.Null(Scene.Find("Selected/1/SelectObj"));
        Scene.Run("drag bag/2/GameObject bag/6", "frames 2");
        Assert.NotNull(Scene.Find("bag/6/Lock"));
        Assert.Null(Scene.Find("bag/2/Lock"));
        // Re-equips into slot 2, then moves it to the empty slot 1, where its Pos becomes 0.
        Scene.Run("drag bag/5/GameObject Selected/2", "frames 1");
        Game.Until(() => Power(c, 30005).Pos == 1);
        Scene.Run("drag Selected/2/SelectObj Selected/1", "frames 1");
        Game.Until(() => Power(c, 30005).Pos == 0);
        Assert.Equal("大地神力", Scene.Text("Selected/1/Label"));
    }
}

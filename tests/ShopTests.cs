/*
 * Covers the shop window opened from the main city. EnterCityAndOpenShop enters the city and
 * clicks the shop open. Tests then switch between the gem and gold tabs, select item slots and
 * read the info panel, buy through the server, and close the window. Prices and charges are
 * checked on the server Character that the helper returns.
 */
using System.Linq;
using Xunit;

public class ShopTests
{
    static GameServer.State.Character EnterCityAndOpenShop()
    {
        GameServer.State.Character hero = Game.EnterCity();
        Scene.Run("click ShopButton", "frames 1");
        return hero;
    }

    [Fact]
    public void ShopOpensOnGemsAndTheGoldTabSwitches()
    {
        EnterCityAndOpenShop();
        Assert.Equal("战神剑", Scene.Text("info/EquipName"));
        Assert.Equal("gem", Scene.Sprite("info/Moneysprite"));
        Assert.Equal("20", Scene.Text("items/12/value"));
        // The active tab is drawn at a scale of 1.2 and the other at 1.
        Assert.Equal(1.2f, Scene.Find("Shopping(Clone)/rmbButtom").transform.localScale.x);
        Scene.Run("click Shopping(Clone)/moneyButtom");
        Assert.Equal("铁剑", Scene.Text("info/EquipName"));
        Assert.Equal("zb_zijingpao", Scene.Sprite("items/12/Icon"));
        Assert.Equal("gold", Scene.Sprite("items/12/MoneySprite"));
        Assert.Equal(1.2f, Scene.Find("Shopping(Clone)/moneyButtom").transform.localScale.x);
        Assert.Equal(1f, Scene.Find("Shopping(Clone)/rmbButtom").transform.localScale.x);
        // Clicking the already active gold tab again keeps item 3 selected rather than going back
        // to the first item.
        Scene.Run("click items/3", "click Shopping(Clone)/moneyButtom");
        Assert.Equal("精钢剑", Scene.Text("info/EquipName"));
        // A shop table with eleven gem entries: the twelfth slot is left empty, with no click.
        BelraRix.Global.File.LorronexFileShopping.Instance().getRMBMoney().RemoveAt(11);
        Scene.Run("click Shopping(Clone)/rmbButtom");
        Assert.Equal(new[] { "", "" }, new[] { Scene.Text("items/12/value"), Scene.Sprite("items/12/Icon") });
        Assert.False(Scene.Get<UnityEngine.BoxCollider>("items/12").enabled);
    }

    [Fact]
    public void ChoosingASlotShowsItsDetails()
    {
        EnterCityAndOpenShop();
        Scene.Run("click items/2");
        Assert.Equal(new[] { "战神甲", "30", "防御", "80", "0 %", "6 %", "4 %", "0 %", "60" },
            new[] { "EquipName", "EquipLevel", "EquipAttr", "EquipAttrValue", "EquipAttrbaoji", "EquipAttrrenxing", "EquipAttrgedang", "EquipAttrchuantou", "value" }
                .Select(n => Scene.Text("info/" + n)));
        Assert.Equal(new[] { "pz_zi", "zb_zhanshenjia", "gem" }, new[] { "Equipbutton", "EquipIcon", "Moneysprite" }.Select(n => Scene.Sprite("info/" + n)));
    }

    [Fact]
    public void BuyingChargesTheCurrencyOrIsRefusedWhenShort()
    {
        GameServer.State.Character hero = EnterCityAndOpenShop();
        Scene.Run("click Shopping(Clone)/BuyButton");
        // Waits for the gem purchase to bring the diamonds down to 150.
        Game.Until(() => hero.Diamond == 150);
        hero.Diamond = 10;
        // With 10 diamonds the gem purchase is refused, while the gold purchase of item 3 goes
        // through and charges money. The diamond count staying at 10 shows the refusal.
        Scene.Run("click Shopping(Clone)/BuyButton", "click Shopping(Clone)/moneyButtom", "click items/3", "click Shopping(Clone)/BuyButton");
        Game.Until(() => hero.Money == 4500);
        Assert.Equal(10u, hero.Diamond);
    }

    [Fact]
    public void ClosingDestroysTheShopAndShowsTheMenu()
    {
        EnterCityAndOpenShop();
        // The main menu stays hidden while the shop is open, comes back when it closes, and hides
        // again when the shop reopens.
        Assert.Null(Scene.Find("MainMenu"));
        Scene.Run("click Shopping(Clone)/CloseButton", "frames 1");
        Assert.Null(Scene.Find("Shopping(Clone)"));
        Assert.NotNull(Scene.Find("MainMenu"));
        Scene.Run("click ShopButton", "frames 1", "click items/5");
        Assert.Equal("小还丹", Scene.Text("info/EquipName"));
        Assert.Null(Scene.Find("MainMenu"));
    }
}

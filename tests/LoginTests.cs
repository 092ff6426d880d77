/*
 * Drives the login scene. Game.Start opens it, and then either Scene.Run types the credentials and
 * clicks, or Game.Login performs the whole sign-in. The tests then check the realm list, the
 * selected server and the character previews built from the server's reply, along with the static
 * data kept in LorronexAccount.
 */
using System.Linq;
using BelraRix.Global.Sys;
using UnityEngine;
using Xunit;

public class LoginTests
{
    [Fact]
    public void GoodAccountShowsRealmsAndCharacterPreviews()
    {
        Game.Start();
        Scene.Run("type Username hero", "type Password 123456", "click LoginButton", "frames 1");
        // One frame after the login click, the loading slider is expected partway, between 0.1 and
        // 1, before the wait for it to disappear.
        Assert.InRange(Scene.Get<UISlider>("loadProgress(Clone)").sliderValue, 0.1f, 1f);
        Game.Until(() => Scene.Find("loadProgress(Clone)") == null);
        Assert.Null(Scene.Find("gLogin"));
        Assert.Equal(new[] { "龙腾一区", "龙腾二区 [维护]" }, Scene.Find("gDistrict/ServerList").transform.Cast<Transform>().Select(t => t.GetComponent<UILabel>().text));
        Assert.Equal("龙腾一区", Scene.Get<UILabel>("gDistrict/CurServer").text);
        Assert.Equal("lv.1 青锋[-]", Scene.Text("gDistrict/lvName"));
        Transform center = Scene.Find("PlayerCenter").transform;
        Assert.Equal(new[] { "Swordman(Clone)", "Magician(Clone)", "Swordman(Clone)" }, center.Cast<Transform>().Select(t => t.name));
        foreach (Transform preview in center)
        {
            // Every preview stands 1.732 units from the PlayerCenter's position, compared to two
            // decimal places.
            Assert.Equal(1.732f, Vector3.Distance(preview.position, center.position), 2);
            Assert.NotNull(preview.GetComponent<BelraRix.UI.login.LorronexSelectPlayer>());
        }
    }

    [Fact]
    public void WrongPasswordIsRefusedAndLoginWorksAgain()
    {
        Game.Start();
        Game.Login("hero", "wrong");
        Assert.NotNull(Scene.Find("gLogin"));
        // A refused login leaves RealmList empty, and a second login on the same screen still
        // succeeds and reports three characters.
        Assert.Empty(LorronexAccount.RealmList);
        Game.Login("hero", "123456");
        Assert.Equal(3, LorronexAccount.LorronexAccountCharacterCount());
    }

    [Fact]
    public void AccountWithoutCharactersEndsTheLoading()
    {
        Game.Start();
        Game.Login("newbie", "abc");
        Assert.NotNull(Scene.Find("gDistrict"));
        // An account with no characters still ends the loading and shows the district screen, with
        // no previews under PlayerCenter.
        Assert.Equal(0, Scene.Find("PlayerCenter").transform.childCount);
    }

    [Fact]
    public void EnrollButtonShowsTheEnrollLayer()
    {
        Game.Start();
        Scene.Run("click EnrollButton");
        Assert.NotNull(Scene.Find("enrollAccountLayer"));
    }
}

/*
 * Drives the "ui" scene through Scene commands (clicks, frame steps and "show") and checks what
 * the UI objects then do: the sound button's audio, the single and double tip boxes with their
 * one-call handler, the boss banner's text, fill, movement and removal, the task window, and the
 * windows that open buttons spawn. Each test calls Scene.Start before it checks anything, so the
 * objects it looks at come from that start.
 */
using BelraRix.Global.Sys;
using BelraRix.UI;
using UnityEngine;
using Xunit;

public class EngineSceneTests
{
    [Fact]
    public void UISoundButtonPlaysTheButtonSound()
    {
        Scene.Start("ui");
        Scene.Run("click SoundButton");
        AudioSource audio = Scene.Get<AudioSource>("LorronexMonitorAudio");
        Assert.Equal("so_button.assetbundle", audio.clip.name);
        Assert.Equal(1f, audio.volume);
        Assert.False(audio.loop);
        Assert.True(audio.isPlaying);
    }

    [Fact]
    public void TipBoxesShowTheTipAndCallTheHandlerOnce()
    {
        Scene.Start("ui");
        LorronexTip tip = LorronexTip.Instance();
        tip.CustomTipStr = "hello";
        // The box is looked for only after CustomTipUpdate is raised and two frames have run, so
        // the flag is what brings the custom text on screen.
        tip.CustomTipUpdate = true;
        Scene.Run("frames 2");
        Assert.Contains("BoxTipSingleButton(Clone)\n  Label label=\"hello\"", Scene.Run("show"));
        Scene.Run("click BoxTipSingleButton(Clone)/Button", "frames 1");
        Assert.Null(Scene.Find("BoxTipSingleButton(Clone)"));

        tip.TipDelegateHandler = null;
        tip.CurTipId = LorronexTip.E_Tip.E_Tip_SerRemleUnInto;
        tip.TipUpdate = true;
        var calls = new System.Collections.Generic.List<int>();
        Scene.Run("frames 2");
        // The handler is attached after the box is already shown, and it is still the one called
        // when the button is clicked.
        tip.TipDelegateHandler = (go, i) => calls.Add(i);
        Assert.Equal(LorronexTip.LorronexTipGetStr(LorronexTip.E_Tip.E_Tip_SerRemleUnInto), Scene.Get<UILabel>("BoxTipSingleButton(Clone)/Label").text);
        Scene.Run("click BoxTipSingleButton(Clone)/Button", "click BoxTipSingleButton(Clone)/Button");
        // Two clicks give a single call with 0, because the handler is cleared on the first click,
        // as the next assert shows.
        Assert.Equal(new[] { 0 }, calls);
        Assert.Null(tip.TipDelegateHandler);

        tip.TipDelegateHandler = (go, i) => calls.Add(i);
        Scene.Run("click TipDouble/ExitButton", "click TipDouble/ExitButton");
        tip.TipDelegateHandler = (go, i) => calls.Add(i);
        Scene.Run("click TipDouble/CancelButton", "click TipDouble/CancelButton");
        // Exit gives 0 and Cancel gives 1, each once for two clicks, so the double box also clears
        // the handler after calling it.
        Assert.Equal(new[] { 0, 0, 1 }, calls);
    }

    [Fact]
    public void BossBannerFillsMovesAndGoes()
    {
        // The names are set before Scene.Start, so the banner built at start shows them.
        Jcxfittigger.Instance().EctypeName = "Cave";
        Jcxfittigger.Instance().StrBossName = "K";
        Scene.Start("ui");
        Scene.Run("frames 10");
        // With the boss name "K" only the dungeon name is on the label; the end of the test shows
        // "King" adding a second line.
        Assert.Equal("[fff992]Cave[-]", Scene.Get<UILabel>("Boss/Name").text);
        Assert.Equal(0.09f, Scene.Get<UISlider>("Boss/ScrollBar").sliderValue, 3);
        Transform layer = Scene.Find("BossLayer").transform;
        Scene.Run("frames 85");
        // Counted from the start: the layer stays at y 0 through frame 95, has risen by frame 105,
        // and the banner still exists at frame 174 but is gone at frame 178.
        Assert.Equal(0f, layer.localPosition.y);
        Scene.Run("frames 10");
        Assert.True(layer.localPosition.y > 0f);
        Scene.Run("frames 69");
        Assert.NotNull(Scene.Find("Boss"));
        Scene.Run("frames 4");
        Assert.Null(Scene.Find("Boss"));
        // A TweenPosition stays on the layer after the banner is gone.
        Assert.NotNull(layer.GetComponent<TweenPosition>());

        Jcxfittigger.Instance().StrBossName = "King";
        Scene.Start("ui");
        Scene.Run("frames 1");
        Assert.Equal("[fff992]Cave[-]\n[ff7013]King[-]", Scene.Get<UILabel>("Boss/Name").text);
    }

    [Fact]
    public void MissionHandlerShowsAndHidesTheTaskWindow()
    {
        Scene.Start("ui");
        Scene.Run("click TaskButton");
        Assert.True(Scene.Find("Task/HaveTheTask").activeInHierarchy);
        Assert.False(Scene.Find("Task").transform.FindChild("CanMeetTheTask").gameObject.activeSelf);
        Scene.Run("click Task/CloseButton");
        Assert.Null(Scene.Find("Task"));
    }

    [Fact]
    public void OpenButtonsSpawnTheirWindows()
    {
        Scene.Start("ui");
        Scene.Run("click DailyAwardButton", "frames 1");
        Assert.NotNull(Scene.Find("DailyAwardWindow(Clone)"));
        Scene.Run("click SignUpButton", "frames 1");
        Assert.NotNull(Scene.Find("SignUpWindow(Clone)"));
        Assert.Null(Scene.Find("DailyAwardWindow"));
    }
}

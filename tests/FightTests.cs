using System.Linq;
using BelraRix.AI;
using BelraRix.Character;
using BelraRix.Character.ColosseumPlayerCtrl;
using BelraRix.Character.PlayerAction;
using BelraRix.Character.Skills;
using BelraRix.DispatchCenter;
using BelraRix.Effect;
using BelraRix.GameLogic;
using BelraRix.Global;
using BelraRix.Global.Action;
using BelraRix.Global.ButReq.Zc;
using BelraRix.Global.ButReq.Zc.PVP;
using BelraRix.Global.Equipment;
using BelraRix.Global.File;
using BelraRix.Global.Incarnation;
using BelraRix.Global.Sys;
using UnityEngine;
using Xunit;
using ZenvoNor.Monster.Kl;

public class FightTests
{
    /// <summary>Into the main city with the first character, or with the preview clicked.</summary>
    static void EnterCity(string preview = null)
    {
        Game.Start();
        Game.Login("hero", "123456");
        Scene.Run(preview == null ? "send Login LorronexUILoginOk" : "click PlayerCenter/" + preview);
        Game.Until(() => Application.loadedLevelName == "A001_zhucheng");
    }

    /// <summary>Loads a map's scene as the game does (LorronexUILogin, the mission portal).</summary>
    static void LoadMap(int mapId)
    {
        string scene = LorronexFileMap.Instance().LorronexFileMapGetSceneName(mapId);
        LorronexSystem.LorronexSysLoadLevel(scene, false);
        Game.Until(() => Application.loadedLevelName == scene);
    }

    static bool Ask(BelraRix.Global.ButReq.LorronexRequest req)
    {
        bool? result = null;
        req.DelegateHandler = ok => result = ok;
        req.Done();
        Game.Until(() => result != null);
        return result.Value;
    }

    [Fact]
    public void EnteringADungeonSetsUpTheFightOnce()
    {
        EnterCity();
        LoadMap(101);
        Scene.Run("frames 5");
        LorronexPlayer player = LorronexPlayer.Instance();
        GameObject hero = LorronexIncarnation.Instance().Character;
        Assert.Equal(LorronexPlayer.E_Ctrl_Mode.E_Ctrl_Mode_Fight, player.CtrlMode);
        Assert.True(Scene.Get<LorronexMonsterManager>("MonsterManagerActive").enabled);
        Assert.True(Scene.Get<LorronexFighting>("DispatchCenter").enabled);
        LorronexBoyPlayerAttack attack = hero.GetComponents<LorronexBoyPlayerAttack>().Single();
        Assert.Equal(hero.transform, attack.gA4Prefab.transform.parent);
        Assert.False(attack.gA1Prefab.activeSelf || attack.gHuichen.activeSelf || attack.comboSkillEff_2.activeSelf);
        Assert.Equal(new[] { "101", "102", "103" }, player.PlayerSkillSet.Keys);
        Assert.All(player.PlayerSkillSet.Values, s => Assert.False(s.activeSelf));
        Assert.Single(Engine.AllObjects(), o => o.name == "SP_CH_As1(Clone)");
        Assert.Equal(5 * Time.deltaTime, LorronexSkillEffCal.Instance().gClock, 4);
        Assert.NotNull(Camera.mainCamera.GetComponent<ShakeCameraAndFlash>());
    }

    [Fact]
    public void LogicMapFreesUnusedAssetsWhenTheMapStarts()
    {
        Scene.Start("A001_zhucheng");
        int before = Resources.UnloadCount;
        Scene.Run("frames 3");
        Assert.Equal(before + 1, Resources.UnloadCount);
    }
}

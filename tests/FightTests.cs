/*
 * Runs the game against the in-process server through Game and Scene and checks the fight code. It
 * covers entering a dungeon or the arena and what is set up there, the damage and other formulas
 * with worked numbers, and the effect, sound and animation helpers. It also covers the fireball's
 * burst on leaving a monster and the magician's dungeon and arena rivals. Each test begins with
 * Game.Start, Game.EnterCity or StartScene, so the singletons it reads start from their first
 * values. LoadMap and StartScene are the helpers shared by the tests.
 */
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
    /// <summary>Loads a map's scene as the game does (LorronexUILogin, the mission portal).</summary>
    static void LoadMap(int mapId)
    {
        // The map id is turned into a scene name from the map file, and the wait compares against
        // that same name, so it returns only after the level has loaded. Game.Until fails the test
        // if this takes longer than its time limit.
        string scene = LorronexFileMap.Instance().LorronexFileMapGetSceneName(mapId);
        LorronexSystem.LorronexSysLoadLevel(scene, false);
        Game.Until(() => Application.loadedLevelName == scene);
    }

    /// <summary>Game.Start first, so no singleton made here outlives the test.</summary>
    static void StartScene(string name)
    {
        Game.Start();
        Scene.Start(name);
    }

    [Fact]
    public void EnteringADungeonSetsUpTheFightOnce()
    {
        Game.EnterCity();
        // The pass mission's portal leads into its dungeon.
        LorronexSystem.LorronexSysFindChuanSongMen1(140003);
        // The portal call only starts the load, so the test waits on the scene name and then runs
        // five frames before it reads the fight set-up.
        Game.Until(() => Application.loadedLevelName == "B101_dongxue");
        Scene.Run("frames 5");
        LorronexPlayer player = LorronexPlayer.Instance();
        GameObject hero = LorronexIncarnation.Instance().Character;
        Assert.Equal(LorronexPlayer.E_Ctrl_Mode.E_Ctrl_Mode_Fight, player.CtrlMode);
        Assert.True(Scene.Get<LorronexMonsterManager>("MonsterManagerActive").enabled);
        Assert.True(Scene.Get<LorronexFighting>("DispatchCenter").enabled);
        // Single fails if the attack component was added more than once, which is the "once" the
        // test name checks.
        LorronexBoyPlayerAttack attack = hero.GetComponents<LorronexBoyPlayerAttack>().Single();
        Assert.Equal(hero.transform, attack.gA4Prefab.transform.parent);
        Assert.False(attack.gA1Prefab.activeSelf || attack.comboSkillEff_2.activeSelf);
        Assert.Equal(new[] { "101", "102", "103" }, player.PlayerSkillSet.Keys);
        Assert.All(player.PlayerSkillSet.Values, s => Assert.False(s.activeSelf));
        // Exactly one clone of this effect may exist, so a repeated set-up would show up here as a
        // second object.
        Assert.Single(Engine.AllObjects(), o => o.name == "SP_CH_As1(Clone)");
        // After the five frames gClock equals 5 * deltaTime to four places, so it counted from
        // zero on entry.
        Assert.Equal(5 * Time.deltaTime, LorronexSkillEffCal.Instance().gClock, 4);
        Assert.NotNull(Camera.mainCamera.GetComponent<ShakeCameraAndFlash>());
        Assert.Equal("[fff992]幽暗洞穴一层[-]", Scene.Get<UILabel>("Boss/Name").text);
    }

    [Fact]
    public void LogicMapFreesUnusedAssetsWhenTheMapStarts()
    {
        StartScene("A001_zhucheng");
        // The unload count is read right after the scene starts. Three frames later it must be
        // exactly one higher, so the unload happens once and not every frame.
        int before = Resources.UnloadCount;
        Scene.Run("frames 3");
        Assert.Equal(before + 1, Resources.UnloadCount);
    }

    [Fact]
    public void EnteringTheArenaScalesTheHeroAndLoadsTheChosenRival()
    {
        Game.EnterCity();
        Scene.Run("click ArenaButton");
        Game.Until(() => Application.loadedLevelName == "A000_jjc");
        Scene.Run("frames 1");
        LorronexFightInfo info = LorronexFightInfo.FightInfoInstance();
        // Rival index 0 in the list from the server is the magician, job 2.
        Assert.Equal("Magician", info.JcxptDuiShouGet(0).Model_id);
        Assert.Equal(2, info.JcxptDuiShouGet(0).Job);
        GameObject hero = LorronexIncarnation.Instance().Character;
        // Until the rival appears the hero's player controller is off and the arena warrior
        // control is on the hero. The controller is switched back on once Rival exists.
        Assert.False(hero.GetComponent<LorronexPlayerControler>().enabled);
        Assert.NotNull(hero.GetComponent<ColosseumWarriorCtrl>());
        // The hero's arena PH is 1200 * 3 = 3600.
        Assert.Equal(1200 * 3, LorronexPlayer.Instance().CurPh);
        Assert.Equal(180u, LorronexSkillEffCal.Instance().PhysicAtt);

        Game.Until(() => Scene.Find("Rival") != null);
        GameObject rival = Scene.Find("Rival");
        Assert.True(hero.GetComponent<LorronexPlayerControler>().enabled);
        Assert.Equal(new Vector3(0, 0, 8), rival.transform.position);
        LorronexAIPlayer ai = LorronexAIPlayer.Instance();
        LorronexMagicianAI mai = rival.GetComponent<LorronexMagicianAI>();
        Assert.Same(mai, ai.AIScript);
        // The rival's PH is 2600 * 5 / 2 = 6500 in integer arithmetic.
        Assert.Equal(2600 * 5 / 2, ai.CurPh);
        Assert.Equal(504u, LorronexAISkillEffCal.Instance().MagicAtt);
        Assert.Equal("AIPlayerWeapon", mai.gAttackBox.tag);
        // The attack box, the single collider of gA4PrefabBing (inactive ones included) and every
        // skill all carry the AI weapon tag.
        Assert.Equal("AIPlayerWeapon", mai.gA4PrefabBing.GetComponentsInChildren<Collider>(true).Single().tag);
        Assert.Equal(new[] { "201", "202", "204" }, ai.PlayerSkillSet.Keys);
        Assert.All(ai.PlayerSkillSet.Values, s => Assert.Equal("AIPlayerWeapon", s.tag));
        Assert.Equal(new uint[] { 5, 20, 0, 4 }, mai.gSkillCondition["204"]);
        Assert.Equal("[ff0000]紫烟[-]\n", rival.GetComponentInChildren<UILabel>().text);
    }

    [Fact]
    public void DamageFloorsAtOneScalesDefenceByBlockAndStrikeAndDoublesOnACritical()
    {
        Game.Start();
        LorronexPlayer.S_FightAttr hero = LorronexPlayer.Instance().Attr.FightAttr;
        hero.Attak_p = 100; hero.Attack_m = 100; hero.Defense_p = 30; hero.Defense_m = 30;
        hero.Pbty_penetrate = 20; hero.Pbty_hit_db = 0; hero.Pbty_block = 50; hero.Pbty_tenacity = 0;
        // Init runs after the attributes are set, and MagicAtt is later read back from
        // LorronexSkillEffCal.
        LorronexSkillEffCal.Instance().Init();
        var enemy = new LorronexEnemy();
        // Worked: 40 * (1 + 0.1 - 0.2) = 36, and 100 - 36 = 64. With skill 102 the attack is 150,
        // and 150 - 36 = 114.
        enemy.Attr.FightAttr.Defense_p = 40; enemy.Attr.FightAttr.Defense_m = 40; enemy.Attr.FightAttr.Pbty_block = 10;
        // 100 - 40 * (1 + 10% - 20%)
        Assert.Equal(64u, LorronexHurtAction.LorronexHurtCalculate(LorronexPlayer.Instance(), enemy).hurt);
        // skill 102 raises the magic attack to 150% for this hit only
        Assert.Equal(114u, LorronexHurtAction.LorronexHurtCalculate(LorronexPlayer.Instance(), enemy, 102u).hurt);
        // After the skill hit MagicAtt is back at 100, so the 150% raise lasted for that hit only.
        Assert.Equal(100u, LorronexSkillEffCal.Instance().MagicAtt);
        // a monster on the hero: 90 - 30 * (1 + 50% - 0%)
        var monster = new EvdadorEnemy();
        monster.Attr.FightAttr.Attak_p = 90;
        // The hero's 50% block against no penetration: 30 * 1.5 = 45, and 90 - 45 = 45.
        Assert.Equal(45u, LorronexHurtAction.LorronexHurtCalculate(monster, LorronexPlayer.Instance()).hurt);
        // the arena: the hero's attack on the rival's values, 100 - 50 * (1 + 0% - 20%)
        LorronexAISkillEffCal.Instance().Init();
        // After setChangedAttr(2, 50) the arena hit is 60, matching the 50 in the comment above:
        // 50 * 0.8 = 40, and 100 - 40 = 60.
        LorronexAISkillEffCal.Instance().setChangedAttr(2, 50);
        Assert.Equal(60u, LorronexHurtAction.LorronexHurtCalculateForColosseumPlayer().hurt);

        // With Pbty_hit_db at 100 the hit comes out critical, and the critical doubles 64 to 128.
        hero.Pbty_hit_db = 100;
        LorronexHurtAction.S_Hurt critical = LorronexHurtAction.LorronexHurtCalculate(LorronexPlayer.Instance(), enemy);
        Assert.True(critical.isCritical);
        Assert.Equal(128u, critical.hurt);
        // Defence 500 gives 100 - 500 * 0.9 = -350, which floors at 1. The critical still doubles
        // that to 2, so the doubling comes after the floor.
        enemy.Attr.FightAttr.Defense_p = 500;
        Assert.Equal(2u, LorronexHurtAction.LorronexHurtCalculate(LorronexPlayer.Instance(), enemy).hurt);
        hero.Pbty_hit_db = 0;
        // Without the critical the floored hit stays at 1.
        Assert.Equal(1u, LorronexHurtAction.LorronexHurtCalculate(LorronexPlayer.Instance(), enemy).hurt);
        monster.Attr.FightAttr.Attak_p = 10;
        // The monster's 10 - 45 also floors at 1.
        Assert.Equal(1u, LorronexHurtAction.LorronexHurtCalculate(monster, LorronexPlayer.Instance()).hurt);
    }

    [Fact]
    public void FormulasGiveFightPowerReviveCostMultiplierItemValuesAndGodPowerExp()
    {
        Game.Start();
        LorronexPlayer player = LorronexPlayer.Instance();
        LorronexPlayer.S_FightAttr a = player.Attr.FightAttr;
        a.Ph = 1100; a.Attak_p = 400; a.Attack_m = 40; a.Defense_p = 60; a.Defense_m = 30;
        a.Pbty_block = 1; a.Pbty_hit_db = 2; a.Pbty_penetrate = 3; a.Pbty_tenacity = 4;
        // The expected fight power totals 340.
        Assert.Equal(100 + 100 + 10 + 20 + 10 + 10 * 10, LorronexFormulaAction.LorronexFormulaFightPower(player));
        Assert.Equal(new[] { 2, 5, 20 }, new[] { 0, 1, 3 }.Select(LorronexFormulaAction.LorronexFormulaRevive));
        // The multiplier is 1 both at 0 and above the range, as 101 shows. Inside the range it
        // grows, from 110 at 20 to 310 at 40.
        Assert.Equal(new[] { 1f, 110f, 150.5f, 310f, 1f }, new[] { 0, 20, 29, 40, 101 }.Select(LorronexFormulaAction.LorronexGetMultiple));
        // item 10003 is of table level 2 (1.5 counts as 1); item level 3; mvalue row 1 (10, 3, 2)
        var item = new LorronexEquetBag.S_ItemInfo { item_id = 10003, item_level = 3 };
        // Each value is the row value times 9: 10 * 9 = 90, 3 * 9 = 27 and 2 * 9 = 18. The name mp
        // gives 0.
        Assert.Equal(new uint[] { 90, 27, 18, 0 }, new[] { "hp", "att", "def", "mp" }.Select(n => LorronexFormulaAction.LorronexItemAttr(item, n)));
        var formula = new LorronexFormulaAction();
        Assert.Equal(400, formula.EOPUpdateEXP(5, 100));
        // For levels 0, 1 and 3, EOPUpdategetEXP gives half, once and four times the base of 100.
        Assert.Equal(new[] { 50, 100, 400 }, new byte[] { 0, 1, 3 }.Select(l => formula.EOPUpdategetEXP(l, 100)));
    }

    [Fact]
    public void EffectsSoundsAndAnimationsPlayAsAsked()
    {
        StartScene("B101_dongxue");
        GameObject hero = new GameObject("hero");
        hero.transform.position = new Vector3(1, 0, 0);
        // LorronexLoadResWithPos places the effect at the given world point.
        // LorronexLoadResInPlayerAbs adds the offset to the hero's position, so (1,0,0) + (0,1,0)
        // = (1,1,0). The 0.1 box is gone after 7 frames, while the 0.3 dust lasts until after 17.
        GameObject box = LorronexSFXAction.LorronexLoadResWithPos("LORRONEX/Prefabs/SFX/Magician/GirlAttackBox", new Vector3(0, 0, 5), 0.1f);
        GameObject dust = LorronexSFXAction.LorronexLoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_As0_huchen", hero.transform, Vector3.up, 0.3f);
        Assert.Equal(new Vector3(0, 0, 5), box.transform.position);
        Assert.Equal(new Vector3(1, 1, 0), dust.transform.position);
        Scene.Run("frames 7");
        // Assert.False on a GameObject uses Unity's conversion, which gives false once the object
        // is destroyed.
        Assert.False(box);
        Assert.True(dust);
        Scene.Run("frames 10");
        Assert.False(dust);
        // a hero in a moved group: the effect starts on the hero, not at the hero's local place
        GameObject group = new GameObject("group");
        group.transform.position = new Vector3(0, 0, 10);
        hero.transform.parent = group.transform;
        // Both overloads, by path and by loaded prefab, give the hero's world position (1,0,0)
        // even with the group at z 10. Setting the parent kept that world position.
        Assert.Equal(new Vector3(1, 0, 0), LorronexSFXAction.LorronexLoadResInPlayerRel("LORRONEX/Prefabs/SFX/Swordman/SP_CH_As0_huchen", hero.transform, 0.3f).transform.position);
        Assert.Equal(new Vector3(1, 0, 0), LorronexSFXAction.LorronexLoadResInPlayerRel(Resources.Load<GameObject>("LORRONEX/Prefabs/SFX/Swordman/SP_CH_As0_huchen"), hero.transform, 0.3f).transform.position);

        AudioSource source = hero.AddComponent<AudioSource>();
        AudioClip hit = Resources.Load<AudioClip>("so_ch_a1"), dead = Resources.Load<AudioClip>("so_ch_dean");
        LorronexAudioAction.LorronexAudioSourcePlaySound(source, hit, true, 0.5f);
        Assert.True(source.isPlaying && source.loop && source.volume == 0.5f);
        // A second LorronexAudioSourcePlaySound with the same clip stops the source instead of
        // restarting it.
        LorronexAudioAction.LorronexAudioSourcePlaySound(source, hit, true, 0.5f);
        Assert.False(source.isPlaying);
        // The one-shot call sets the clip to dead and plays it, but the volume stays 0.5 instead
        // of the 0.2 passed.
        LorronexAudioAction.LorronexAudioSourcePlayWithOneShot(source, dead, false, 0.2f);
        Assert.True(source.isPlaying && source.clip == dead && source.volume == 0.5f);
        // Neither call may throw when the source is null.
        LorronexAudioAction.LorronexAudioSourcePlaySound(null, hit, true, 0.5f);
        LorronexAudioAction.LorronexAudioSourcePlayWithOneShot(null, dead, false, 0.2f);

        hero.AddComponent<Animation>();
        LorronexAnimationAction.LorronexAnimActionPlay(hero, "a1", false);
        // LorronexAnimActionPlayIfNoPlay starts a2 while a1 plays, and a1 stops.
        LorronexAnimationAction.LorronexAnimActionPlayIfNoPlay(hero, "a2", true);
        Assert.False(LorronexAnimationAction.LorronexAnimActionPlaying(hero, "a1"));
        Scene.Run("frames 10");
        // Called again while a2 plays, it does not restart a2, so after 10 frames the current
        // frame is 11 or 12.
        LorronexAnimationAction.LorronexAnimActionPlayIfNoPlay(hero, "a2", true);
        Assert.InRange(LorronexAnimationAction.LorronexAnimActionCurFrame(hero, "a2"), 11, 12);
        // speed 1 is the clip's own rate, whatever its length
        LorronexAnimationAction.LorronexAnimActionChangesSpeed(hero, 1f);
        Scene.Run("frames 10");
        Assert.InRange(LorronexAnimationAction.LorronexAnimActionCurFrame(hero, "a2"), 23, 24);
        // each object eases from its own speed
        GameObject rival = new GameObject("rival");
        rival.AddComponent<Animation>();
        // Both objects start at speed 1 and ease toward 2 and 0 with smooth time 0.1, each from
        // its own speed, so the hero goes above 1 and the rival below.
        LorronexAnimationAction.LorronexAnimSetSpeedWithSmoothDamp(hero, "run", 2f, 0.1f);
        LorronexAnimationAction.LorronexAnimSetSpeedWithSmoothDamp(rival, "run", 0f, 0.1f);
        Assert.True(hero.animation["run"].speed > 1f && rival.animation["run"].speed < 1f);
        // With 0.5 as its last argument, LorronexAnimActionPlay2 leaves a3 at frame 59 or 60 after
        // 100 frames. After 101 more frames nothing is playing.
        LorronexAnimationAction.LorronexAnimActionPlay2(hero, "a3", false, 0.5f);
        Scene.Run("frames 100");
        Assert.InRange(LorronexAnimationAction.LorronexAnimActionCurFrame(hero, "a3"), 59, 60);
        Scene.Run("frames 101");
        Assert.False(LorronexAnimationAction.LorronexAnimActionIsPlaying(hero));

        // Closing the sound pauses the AudioListener, and LorronexAudioIsClose reports it. A fight
        // scene loaded afterwards starts with its camera's listener disabled, and
        // LorronexAudioOpen undoes all three.
        LorronexAudioAction.LorronexAudioClose();
        Assert.True(AudioListener.pause && LorronexAudioAction.LorronexAudioIsClose());
        // a fight scene started while the sound is closed closes its own listener
        LorronexSystem.LorronexSysLoadLevel("B101_dongxue", false);
        Scene.Run("frames 1");
        AudioListener listener = Scene.Get<AudioListener>("Main Camera");
        Assert.False(listener.enabled);
        LorronexAudioAction.LorronexAudioOpen();
        Assert.False(AudioListener.pause || !listener.enabled || LorronexAudioAction.LorronexAudioIsClose());
    }

    [Fact]
    public void AFireballLeavingAMonsterBurstsAheadAtMostOnceWhileTheBurstLives()
    {
        StartScene("ui");
        // The first entry of the first magician skill list is taken as the fireball.
        GameObject ball = (GameObject)Object.Instantiate(Resources.Load(LorronexResourceStr.magicianSkillList[0][0], typeof(GameObject)));
        ball.transform.position = new Vector3(1, 0, 0);
        Collider wolf = new GameObject("wolf") { tag = "Monsters" }.AddComponent<BoxCollider>();
        Collider wall = new GameObject("wall").AddComponent<BoxCollider>();
        Scene.Run("frames 1");
        // Leaving an untagged collider does nothing. Leaving one tagged Monsters hides the ball
        // and spawns the two bursts 3.5 ahead on z, at (1,0,3.5).
        ball.SendMessage("OnTriggerExit", wall);
        Assert.True(ball.activeSelf);
        ball.SendMessage("OnTriggerExit", wolf);
        Assert.False(ball.activeSelf);
        string[] bursts = { "SP_CH_Bs1_huoqiubeiji 1(Clone)", "SP_CH_Bs1_huoqiubeijidimian(Clone)" };
        Assert.All(bursts, n => Assert.Equal(new Vector3(1, 0, 3.5f), Scene.Find(n).transform.position));
        // When the ball is reactivated and leaves the monster again while the bursts live, the
        // count stays at two. After 101 frames the bursts are gone, and the next exit spawns two
        // again.
        ball.SetActive(true);
        ball.SendMessage("OnTriggerExit", wolf);
        Assert.Equal(2, Engine.AllObjects().Count(o => bursts.Contains(o.name)));
        Scene.Run("frames 101");
        Assert.DoesNotContain(Engine.AllObjects(), o => bursts.Contains(o.name));
        ball.SetActive(true);
        ball.SendMessage("OnTriggerExit", wolf);
        Assert.Equal(2, Engine.AllObjects().Count(o => bursts.Contains(o.name)));
    }

    [Fact]
    public void AMagicianDungeonKeepsTheAttackPrefabsAndRebuildsTheSkillsOnEachEntry()
    {
        // Entering map 101, leaving for map 1 and entering 101 again checks that a second entry
        // keeps the attack box asset and the three skills.
        Game.EnterCity(true);
        LoadMap(101);
        LoadMap(1);
        LoadMap(101);
        Scene.Run("frames 2");
        LorronexPlayer player = LorronexPlayer.Instance();
        // Last is used, so if the entries left more than one component, the newest one is the one
        // checked.
        LorronexGirlPlayerAttack attack = LorronexIncarnation.Instance().Character.GetComponents<LorronexGirlPlayerAttack>().Last();
        Assert.Same(Resources.Load("LORRONEX/Prefabs/SFX/Magician/GirlAttackBox", typeof(GameObject)), attack.gAttackBox);
        Assert.Equal(new[] { "201", "202", "204" }, player.PlayerSkillSet.Keys);
        Assert.NotNull(player.PlayerSkillSet["204"].GetComponent<SyncPlayerMoving>());
        // skill levels come from the server at login: 60 * 130% + level 1 * 5 * 4; 203 is not the hero's
        var monster = new EvdadorEnemy();
        monster.Attr.FightAttr.Pbty_tenacity = 100;
        // Worked: 60 * 1.3 = 78 and 1 * 5 * 4 = 20, so skill 201 hits for 98. Skill 203, not one
        // of the hero's, gives 114.
        Assert.Equal(98u, LorronexHurtAction.LorronexHurtCalculate(player, monster, 201u).hurt);
        Assert.Equal(114u, LorronexHurtAction.LorronexHurtCalculate(player, monster, 203u).hurt);
    }

    [Fact]
    public void AChallengeOfNoOpponentIsRefusedAndASwordsmanRivalGetsTheWarriorAI()
    {
        Game.EnterCity(true);
        LorronexFightInfo info = LorronexFightInfo.FightInfoInstance();
        // Index 2 with two opponents in the list is past its end, so the challenge is refused: the
        // hero stays in the city and the rival's name stays empty.
        info.CurDuiShouIndex = 2;
        Scene.Run("click ArenaButton");
        Game.Until(() => info.jcxptduishou.Count == 2);
        // the refusal takes a moment on the local stand-in
        Scene.Run("frames 100");
        Assert.Equal("A001_zhucheng", Application.loadedLevelName);
        Assert.Equal("", LorronexAIPlayer.Instance().Attr.BaseAttr.Name);
        // Index 1 is a swordsman rival. The hero gets the magician arena control and its skills
        // lose gravity, while the rival gets the warrior AI.
        info.CurDuiShouIndex = 1;
        Scene.Run("click ArenaButton");
        Game.Until(() => Scene.Find("Rival") != null);
        GameObject hero = LorronexIncarnation.Instance().Character;
        Assert.NotNull(hero.GetComponent<ColosseumMagicianCtrl>());
        Assert.All(LorronexPlayer.Instance().PlayerSkillSet.Values, s => Assert.False(s.GetComponent<Rigidbody>().useGravity));
        GameObject rival = Scene.Find("Rival");
        Assert.Equal("AIPlayer", rival.GetComponent<BoxCollider>().tag);
        LorronexWarriorAI wai = rival.GetComponent<LorronexWarriorAI>();
        Assert.Same(wai, LorronexAIPlayer.Instance().AIScript);
        Assert.Equal("AIPlayerWeapon", LorronexAIPlayer.Instance().PlayerSkillSet["101"].tag);
        Assert.Equal(new uint[] { 1, 5, 0, 3 }, wai.gSkillCondition["101"]);
    }
}

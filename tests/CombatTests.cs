using System.Linq;
using BelraRix.Character;
using BelraRix.Global.File;
using BelraRix.Global.Incarnation;
using BelraRix.Global.Sys;
using UnityEngine;
using Xunit;
using ZenvoNor.Monster.Kl;
using State = BelraRix.Character.LorronexPlayer.E_Player_State;

public class CombatTests
{
    static LorronexPlayer Player => LorronexPlayer.Instance();
    static GameObject Hero => LorronexIncarnation.Instance().Character;
    static GameObject Weapon => Hero.transform.FindChild("PlayerWeapon").gameObject;
    static string Sound => Scene.Get<AudioSource>("LorronexMonitorAudio").clip.name;

    /// <summary>青锋 in the dungeon, without critical hits.</summary>
    static void Dungeon()
    {
        Game.EnterCity();
        LorronexSystem.LorronexSysLoadLevel(LorronexFileMap.Instance().LorronexFileMapGetSceneName(101), false);
        Game.Until(() => Application.loadedLevelName == "B101_dongxue");
        Scene.Run("frames 1");
        // Critical hits double the damage, so the damage numbers below hold only with the critical
        // rate at 0.
        Player.Attr.FightAttr.Pbty_hit_db = 0;
    }

    static bool Playing(GameObject go, string clip) => go.animation.IsPlaying(clip);

    [Fact]
    public void TheAttackButtonRunsTheComboAndTheSkillsPlayTheirEffectsAndReturnToStanding()
    {
        Dungeon();
        // a1 plays at 1.2 speed: 1.44 of its frames a frame; its window is 15 to 25
        Scene.Run("click AttackButton", "frames 15");
        // 15 frames at 1.44 reach frame 21.6 of a1, inside its window, so the weapon is out and
        // tagged.
        Assert.Equal(State.Attacking, Player.State);
        Assert.True(Weapon.activeSelf);
        Assert.Equal("PlayerWeaponTagA1", Weapon.tag);
        Assert.Equal("so_ch_a1.assetbundle", Sound);
        Scene.Run("click AttackButton", "frames 10");
        // Ten frames later a1 is at frame 36, past its window, so the weapon is put away and
        // untagged.
        Assert.False(Weapon.activeSelf || Playing(Hero, "a2"));
        Assert.Equal("Untagged", Weapon.tag);
        Scene.Run("frames 2", "click AttackButton", "frames 1");
        Assert.True(Playing(Hero, "a2") && !Playing(Hero, "a1"));

        Scene.Run("click S1Button", "frames 1");
        Assert.Equal(State.S1ing, Player.State);
        Assert.True(Playing(Hero, "s1") && Weapon.activeSelf);
        Assert.All(new[] { "S1_1", "S1_2", "S1Cube" }, e => Assert.True(Hero.transform.FindChild(e).gameObject.activeSelf));
        Scene.Run("frames 101");
        Assert.Equal(State.Stand, Player.State);
        Assert.False(Weapon.activeSelf);
        // the skill cut the combo short at a2: the next attack starts from a1
        Scene.Run("click AttackButton", "frames 1");
        Assert.True(Playing(Hero, "a1"));
        Scene.Run("click S3Button", "frames 20");
        Assert.True(Hero.transform.FindChild("S3").gameObject.activeSelf);
        Assert.Equal("PlayerWeaponTagS3", Weapon.tag);
        Assert.Equal("so_ch_s3.assetbundle", Sound);
    }

    [Fact]
    public void AMonsterWeaponHurtsTheHeroUntilTheLostFightAndTheGuardIgnoresHitsWhileHurtOrDead()
    {
        Dungeon();
        GameObject klft = Scene.Find("Klft/Weapon");
        Game.Until(() => klft.tag == "MonsterWeaponTagKlftWuli");
        // 300 - 80 * (1 + 5%)
        Scene.Run("trigger Swordman(Clone) Klft/Weapon", "trigger Swordman(Clone) Klft/Weapon", "trigger Swordman(Clone) Switch1");
        // Only one hit counts while the hero is hurt, so 1200 - 216 leaves 984. The switch trigger
        // is ignored too, so Switch1 stays.
        Assert.Equal(1200 - 216, Player.CurPh);
        Assert.Equal("[ff0000]216[-]", Scene.Get<UILabel>("ShowHurtValue(Clone)/Label").text);
        Assert.NotNull(Scene.Find("Switch1"));
        Scene.Run("frames 1");
        Assert.True(Playing(Hero, "beiji"));
        Assert.Equal("so_ch_beaten.assetbundle", Sound);
        Scene.Run("frames 101");
        Assert.Equal(State.Stand, Player.State);
        // a hit in the middle of a swing puts the weapon away
        EvdadorWsAI ws = Scene.Get<EvdadorWsAI>("Ws");
        Game.Until(() => ws.gWuqi.tag == "MonsterWeaponTagXewsWuli");
        // 13 frames at 1.44 reach frame 18.7 of a1, inside its window.
        Scene.Run("click AttackButton", "frames 13");
        Assert.Equal("PlayerWeaponTagA1", Weapon.tag);
        Scene.Run("trigger Swordman(Clone) Ws/Weapon", "frames 1");
        Assert.False(Weapon.activeSelf);
        Assert.Equal("Untagged", Weapon.tag);
        Scene.Run("frames 101");

        // This is less than one hit of 216, so the next hit kills, and health stops at 0, not
        // below.
        Player.CurPh = 100;
        Game.Until(() => klft.tag == "MonsterWeaponTagKlftWuli");
        Scene.Run("trigger Swordman(Clone) Klft/Weapon");
        Assert.Equal(State.Dead, Player.State);
        Assert.Equal(0, Player.CurPh);
        Assert.NotNull(Scene.Find("FightWindow/Lose"));
        // While the hero is dead, the switch and the attack and skill buttons are all ignored.
        Scene.Run("frames 1", "trigger Swordman(Clone) Switch1", "click AttackButton", "click S1Button", "click S3Button", "frames 2");
        Assert.Equal(State.Dead, Player.State);
        Assert.False(Playing(Hero, "a1") || Playing(Hero, "s1") || Playing(Hero, "s3"));
        Assert.NotNull(Scene.Find("Switch1"));
        Game.Until(() => Scene.Get<EvdadorKlftAI>("Klft").gState == EvdadorKlAI.E_Logic_State.Fadai);
    }

    [Fact]
    public void EachSwitchSetsTheWalkableAreaAndTheGatesOnce()
    {
        Dungeon();
        NavMeshAgent agent = Hero.GetComponent<NavMeshAgent>();
        int[] masks = { 72, 64, 80, 16, 80, 64, 96, 32 };
        string[] gates = { "1,3", "0,3", "0,3", "0,1,3", "0,1,3", "0,1,2", "0,1,2", "0,1,2,3" };
        for (int i = 0; i < 8; i++)
        {
            Scene.Run("trigger Swordman(Clone) Switch" + (i + 1));
            Assert.Equal(masks[i], agent.walkableMask);
            Assert.Equal(gates[i], string.Join(",", new[] { "0", "1", "2", "3" }.Where(g => Scene.Find("GeDangMen/" + g) != null)));
            // A used switch is gone, so triggering it again finds no object. Each switch acts
            // once.
            Assert.Equal("no object Switch" + (i + 1) + "\n", Scene.Run("trigger Swordman(Clone) Switch" + (i + 1)));
        }
    }

    [Fact]
    public void TheHeroWeaponHurtsAMonsterByItsSwingTagAndKillsItAtZero()
    {
        Dungeon();
        EvdadorWsAI ws = Scene.Get<EvdadorWsAI>("Ws");
        // The monster touching the hero's body is not a hit. Only a trigger from PlayerWeapon
        // hurts it.
        Scene.Run("click S3Button", "frames 12", "trigger Ws Swordman(Clone)");
        Assert.NotEqual(EvdadorKlAI.E_Logic_State.Hurt3, ws.gState);
        // skill 103: 150 * 180% + level 1 * 8 * 4 - 40 * (1 - 3%) = 263 of 600
        Scene.Run("trigger Ws PlayerWeapon", "frames 1");
        Assert.Equal(EvdadorKlAI.E_Logic_State.Hurting, ws.gState);
        Assert.True(Playing(ws.gameObject, "hurt3"));
        Scene.Run("trigger Ws PlayerWeapon");
        Assert.Equal(EvdadorKlAI.E_Logic_State.Hurt3, ws.gState);
        Scene.Run("trigger Ws PlayerWeapon", "frames 1", "trigger Ws PlayerWeapon");
        Assert.Equal(EvdadorKlAI.E_Logic_State.Deading, ws.gState);
        Assert.True(Playing(ws.gameObject, "dead"));
        Scene.Run("frames 101");
        // A destroyed object tests false, so the monster is removed within 101 frames of dying.
        Assert.False(ws);
    }

    [Fact]
    public void MonstersRunOrWalkToTheHeroAndAttackAsTheirCoolDownAndFrameWindowsAllow()
    {
        Dungeon();
        EvdadorKlftAI klft = Scene.Get<EvdadorKlftAI>("Klft");
        EvdadorWsAI ws = Scene.Get<EvdadorWsAI>("Ws");
        Scene.Run("frames 5");
        Assert.True(Playing(klft.gameObject, "run") && Playing(ws.gameObject, "walk"));
        Assert.True(klft.transform.position.z < 12);

        Game.Until(() => ws.gState == EvdadorKlAI.E_Logic_State.Attacking);
        float attacked = Time.time;
        Assert.True(ws.IsInvoking("EvdadorKlAIAttackCd") && ws.gPenhuo.activeSelf);
        Assert.Equal("so_mo_wsattack.assetbundle", Sound);
        // the run ends in a jump attack, 4 up and 1 on toward the hero, with no cool-down
        Game.Until(() => klft.gState == EvdadorKlAI.E_Logic_State.Attacking);
        Assert.Equal(new Vector3(0, 4, -1), klft.rigidbody.velocity);
        Assert.False(klft.IsInvoking("EvdadorKlAIAttackCd"));
        Game.Until(() => ws.gWuqi.gameObject.activeSelf);
        Assert.Equal("MonsterWeaponTagXewsWuli", ws.gWuqi.tag);
        // When it first shows, the wizard's weapon is between frames 56 and 109 of its attack
        // clip.
        Assert.InRange(ZenvoNor.EvdadorAnimationAction.EvdadorAnimActionCurFrame(ws.gameObject, "attact"), 56, 109);
        Game.Until(() => klft.gWuqi.tag == "MonsterWeaponTagKlftWuli");
        // The chief's weapon is first tagged between frames 76 and 84 of its attack clip.
        Assert.InRange(ZenvoNor.EvdadorAnimationAction.EvdadorAnimActionCurFrame(klft.gameObject, "attact"), 76, 84);
        Game.Until(() => ws.gState == EvdadorKlAI.E_Logic_State.Arounding);
        Assert.True(ws.IsInvoking("EvdadorKlAIAttackCd") && !ws.gWuqi.gameObject.activeSelf);
        Game.Until(() => ws.gState == EvdadorKlAI.E_Logic_State.Attacking);
        // The cool-down holds off the next attack for at least 3 s, which is 150 frames of 0.02 s.
        Assert.True(Time.time - attacked >= 3f);

        // the hero's skill 3: 263 of the wizard's 600, 243 of the chief's 900
        Scene.Run("click S3Button", "frames 12");
        // Three hits of 263 make 789, more than the wizard's 600.
        for (int i = 0; i < 3; i++)
        {
            Scene.Run("trigger Ws PlayerWeapon", "frames 1");
        }
        Assert.Equal("so_mo_wsattack.assetbundle", Sound);
        // Four hits of 243 make 972, more than the chief's 900, so its death sound plays.
        for (int i = 0; i < 4; i++)
        {
            Scene.Run("trigger Klft PlayerWeapon", "frames 1");
        }
        Assert.Equal("so_mo_ftdean.assetbundle", Sound);
    }
}

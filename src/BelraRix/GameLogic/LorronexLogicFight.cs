/*
 * Drives the start of a fight scene. Awake instantiates the monster manager, dispatch center and
 * gesture helper prefabs and caches the player and colosseum attribute singletons. Start arms a
 * one-shot init step and initialises the skill effect calculator, and Update ticks that calculator
 * every frame. Once the incarnation singleton reports gIsComplete, Update runs the init step
 * exactly once: it switches the player into fight control, enables the fighting and
 * monster-manager components, then attaches a job-specific attack controller, its effect objects
 * and the player's skill objects to the character. In the scene named A000_jjc, Colosseum
 * controllers are used instead and the player's stats are rescaled by per-job multipliers.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using BelraRix.Global.File;
using BelraRix.Global.ButReq;
using BelraRix.UI;
using BelraRix.Character;
using BelraRix.Global.Incarnation;
using BelraRix.Global.Action;
using BelraRix.DispatchCenter;
using BelraRix.Character.Skills;
using BelraRix.Character.ColosseumPlayerCtrl;
using BelraRix.Character.PlayerAction;
using BelraRix.UI.showTopInfo;
using BelraRix.Global;
using BelraRix.AI;
using BelraRix.Effect;

namespace BelraRix.GameLogic
{
    public class LorronexLogicFight : MonoBehaviour
    {
        protected GameObject dispatchCenter;
        /// <summary>
        /// Supplies the character object and the gIsComplete flag that gate the init step.
        /// </summary>
        protected LorronexIncarnation gIncarnation = LorronexIncarnation.Instance();

        protected GameObject monsterManager;
        protected GameObject sfx;

        protected LorronexPlayer gPlayer;
        protected LorronexSkillEffCal _skill;
        private LorronexPushMessage gPush = LorronexPushMessage.Instance();
        /// <summary>
        /// One-shot state for Update: Start sets Init, and LorronexFightInit sets it back to None
        /// so the setup in Update runs a single time.
        /// </summary>
        private enum E_Fight_Step
        {
            E_Fight_Step_None = -1,
            E_Fight_Step_Init,
        };
        
        private E_Fight_Step step = E_Fight_Step.E_Fight_Step_None;

        protected float gFightVidoVolume = 0.2f;

        protected GameObject FingerGesturesInit;
        protected GameObject GesturesObject;

        /// <summary>
        /// Source of the per-job, per-side multipliers that changeBaseAttrInColosseum applies to
        /// HP, attack and defense.
        /// </summary>
        protected LorronexFileColosseumAttributeEx attriEx;

        /// <summary>
        /// Creates the helper objects the fight needs before Start runs. Each instance is renamed
        /// so it no longer carries the "(Clone)" suffix Unity adds to instantiated prefabs. The
        /// init step later reaches the dispatch center and monster manager through these fields to
        /// enable their components.
        /// </summary>
        void Awake()
        {
            monsterManager = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/Tools/MonsterManager", typeof(GameObject)));
            monsterManager.name = "MonsterManagerActive";
            dispatchCenter = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/Tools/DispatchCenter", typeof(GameObject)));
            dispatchCenter.name = "DispatchCenter";
            FingerGesturesInit = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/Tools/FingerGestures", typeof(GameObject)));
            FingerGesturesInit.name = "FingerGesturesInit";
            GesturesObject = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/Tools/Gestures", typeof(GameObject)));
            GesturesObject.name = "Gestures";

            if (LorronexAudioAction.LorronexAudioIsClose())
            {
                LorronexAudioAction.LorronexAudioClose();
            }

            // Cached singletons used by the init step, which reads gPlayer's skill grid, job, name
            // and fight attributes.
            gPlayer = LorronexPlayer.Instance();
            attriEx = LorronexFileColosseumAttributeEx.Instance();

        }

        /// <summary>
        /// Arms the init step and runs Init on the skill effect calculator, whose clock Update then
        /// ticks.
        /// </summary>
        void Start()
        {
            step = E_Fight_Step.E_Fight_Step_Init;
            _skill = LorronexSkillEffCal.Instance();
            _skill.Init();
        }

        // Update is called once per frame
        void Update()
        {
            // Ticked every frame, including frames spent waiting for the incarnation to complete.
            _skill.ClockCount();
            // Setup is deferred until the incarnation reports complete, because the init step adds
            // components to gIncarnation.Character.
            if (!gIncarnation.gIsComplete)
            {
                return;
            }
            switch (step)
            {
                case E_Fight_Step.E_Fight_Step_Init:
                    LorronexFightInit();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Puts the player into fight control mode and enables LorronexFighting on the dispatch
        /// center and LorronexMonsterManager on the monster manager. It runs before
        /// LorronexFightInit2.
        /// </summary>
        private void LorronexFightInit1()//初始化AI相关信息，因为AI创建在英雄之后，造成AI不能得到英雄的属性值
        {
            for (int i = 0; i < gPlayer.skillGrid.Length; ++i )
            {
            }
            gPlayer.CtrlMode = BelraRix.Character.LorronexPlayer.E_Ctrl_Mode.E_Ctrl_Mode_Fight;
          
            dispatchCenter.GetComponent<LorronexFighting>().enabled = true;
            monsterManager.GetComponent<LorronexMonsterManager>().enabled = true;
        }

        /// <summary>
        /// Builds the player's combat kit from BaseAttr.Job. Jobs 1 and 2 each get an attack
        /// controller plus effect objects on gIncarnation.Character, followed by one instantiated,
        /// inactive object per filled skill slot, stored in PlayerSkillSet under the slot's id as a
        /// string. Any other job value gets no controller or skills, but PlayerSkillSet is still
        /// cleared and UpTipHandler is still nulled.
        /// </summary>
        protected void LorronexFightInit2()
        {
            // Adds the camera shake-and-flash component to the main camera for this fight.
            Camera.mainCamera.gameObject.AddComponent<ShakeCameraAndFlash>();
            // Emptied first so only this fight's skill objects are in the set.
            gPlayer.PlayerSkillSet.Clear();
            switch (gPlayer.Attr.BaseAttr.Job) //避免血量不同，解析属性变化，数值变化
            {
                case 1://剑士
                    //临时处理，竞技场的属性和所创新的比值计算问题
                    if (Application.loadedLevelName == "A000_jjc")
                    {
                        //1.添加 Warrior 对应的竞技场战士类
                        ColosseumWarriorCtrl script = gIncarnation.Character.AddComponent<ColosseumWarriorCtrl>();
                        //2.赋值 普通攻击 连击效果 
                        script.gA1Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_1lianji", script.transform, gIncarnation.Character.transform, Vector3.zero);
                        script.gA1Prefab.SetActive(false);
                        script.gA2Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_2lianji", script.transform, gIncarnation.Character.transform, Vector3.zero);
                        script.gA2Prefab.SetActive(false);
                        script.gA3Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_3lianji", script.transform, gIncarnation.Character.transform, Vector3.zero);
                        script.gA3Prefab.SetActive(false);
                        script.gA4Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_4lianji", script.transform, gIncarnation.Character.transform, Vector3.zero);
                        script.gA4Prefab.SetActive(false);
                        // 3. 赋值 普通攻击 额外增加效果项
                        script.gHuichen = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Swordman/SP_CH_As0_huchen", typeof(GameObject)));
                        // Spawns the name label 2 units above the player, tilted 60 degrees about
                        // X. It is parented to the player's transform so it follows the player.
                        GameObject gPlayerInfo = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/showPlayerMsg", typeof(GameObject)), new Vector3(gPlayer.gPlayerTransform.position.x, gPlayer.gPlayerTransform.position.y + 2f, gPlayer.gPlayerTransform.position.z), Quaternion.Euler(new Vector3(60, 0f, 0f)));
                        gPlayerInfo.transform.parent = gPlayer.gPlayerTransform;
                        // The name is wrapped in NGUI colour markup, and the closing [-] ends the
                        // colour.
                        gPlayerInfo.GetComponent<LorronexShowPlayerInfo>().LorronexShowInfoSet("[00e400]" + "" + gPlayer.Attr.BaseAttr.Name + "" + "[-]\n");

                        // Placed at the controller's position and facing, then hidden. Unlike the
                        // combo effects built with LoadResInPlayerAbs, it is not parented to the
                        // character.
                        script.gHuichen.transform.position = script.transform.position;
                        script.gHuichen.transform.forward = script.transform.forward;
                        script.gHuichen.SetActive(false);
                        //4. 属性 赋值 进攻 防御  血量 
                        changeBaseAttrInColosseum(1u, "player");
                    }
                    else
                    {
                        //1.添加男角色的攻击类
                        LorronexBoyPlayerAttack script = gIncarnation.Character.AddComponent<LorronexBoyPlayerAttack>();
                        //2.添加额外效果 连击效果 
                        script.gA1Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_1lianji", script.transform, gIncarnation.Character.transform, Vector3.zero);
                        script.gA1Prefab.SetActive(false);
                        script.gA2Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_2lianji", script.transform, gIncarnation.Character.transform, Vector3.zero);
                        script.gA2Prefab.SetActive(false);
                        script.gA3Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_3lianji", script.transform, gIncarnation.Character.transform, Vector3.zero);
                        script.gA3Prefab.SetActive(false);
                        script.gA4Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_4lianji", script.transform, gIncarnation.Character.transform, Vector3.zero);
                        script.gA4Prefab.SetActive(false);
                        //3.添加 额外基础效果
                        script.gHuichen = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Swordman/SP_CH_As0_huchen", typeof(GameObject)));
                        script.gHuichen.transform.position = script.transform.position;
                        script.gHuichen.transform.forward = script.transform.forward;
                        script.gHuichen.SetActive(false);
                        //4.添加专属技能效果
                        script.comboSkillEff_1 = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Swordman/SP_CH_A@t1_CC1", typeof(GameObject)));
                        script.comboSkillEff_1.SetActive(false);
                        script.comboSkillEff_2 = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Swordman/SP_CH_A@t1_TX2s", typeof(GameObject)));
                        script.comboSkillEff_2.SetActive(false);
                    }
                    // 加载自己技能集合和初始化技能所需要的效果
                    for (int i = 0; i < gPlayer.skillGrid.Length; ++i)
                    {
                        if (gPlayer.skillGrid[i] != 0)
                        {
                            // A slot value of 0 means an empty slot. The resource path is column 0
                            // of the row picked by the id's last two digits minus one: skill 104
                            // gives 104 % 100 = 4, minus 1, so row 3.
                            GameObject skillObj = (GameObject)Instantiate(Resources.Load(LorronexResourceStr.swordmanSkillList1[gPlayer.skillGrid[i] % 100 - 1][0], typeof(GameObject)));
                            if (Application.loadedLevelName == "A000_jjc")
                            {
                                // In the A000_jjc scene, each skill object gets a Rigidbody with
                                // gravity off, but only if neither it nor any child already has
                                // one.
                                if (skillObj.GetComponent<Rigidbody>() == null && skillObj.GetComponentInChildren<Rigidbody>() == null)
                                {
                                    Rigidbody rig = skillObj.AddComponent<Rigidbody>();
                                    rig.useGravity = false;
                                }
                            }
                            // Keyed by the skill id as text, for example "104". The object stays
                            // inactive after setup.
                            gPlayer.PlayerSkillSet.Add(gPlayer.skillGrid[i].ToString(), skillObj);
                            // 特殊添加的处理
                            if (gPlayer.skillGrid[i] == 104)
                            {
                                // Skill 104 additionally gets SyncPlayerMoving.
                                skillObj.AddComponent<SyncPlayerMoving>();
                                skillObj.SetActive(false);
                            }
                            skillObj.SetActive(false);
                        }
                    }
                    break;
                case 2://魔法师
                    if (Application.loadedLevelName == "A000_jjc")
                    {
                        ColosseumMagicianCtrl script = gIncarnation.Character.AddComponent<ColosseumMagicianCtrl>();
                        script.gA1Prefab123 = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_Ba1-3_lianjifeixing", typeof(GameObject)));
                        script.gA1Prefab123.transform.position = script.transform.position;
                        script.gA1Prefab123.SetActive(false);
                        // These two fields receive the prefab assets straight from Resources
                        // without instantiating them, unlike the other effect fields.
                        script.gAttackBox = (GameObject)Resources.Load("LORRONEX/Prefabs/SFX/Magician/GirlAttackBox", typeof(GameObject));
                        script.gA4PrefabBing = (GameObject)Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_Ba4_bingci", typeof(GameObject));
                        script.gSanxian_P1 = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_Ba5_sanxian1", typeof(GameObject)));
                        script.gSanxian_P1.SetActive(false);
                        script.gSanxian_P2 = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_Ba5_sanxian2", typeof(GameObject)));
                        script.gSanxian_P2.SetActive(false);

                        GameObject gPlayerInfo = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/showPlayerMsg", typeof(GameObject)), new Vector3(gPlayer.gPlayerTransform.position.x, gPlayer.gPlayerTransform.position.y + 2f, gPlayer.gPlayerTransform.position.z), Quaternion.Euler(new Vector3(60, 0f, 0f)));
                        gPlayerInfo.transform.parent = gPlayer.gPlayerTransform;
                        gPlayerInfo.GetComponent<LorronexShowPlayerInfo>().LorronexShowInfoSet("[00e400]" + "" + gPlayer.Attr.BaseAttr.Name + "" + "[-]\n");

                        changeBaseAttrInColosseum(2u, "player");
                    }
                    else
                    {
                        //1.添加女角色的攻击类
                        LorronexGirlPlayerAttack script = gIncarnation.Character.AddComponent<LorronexGirlPlayerAttack>();
                        //2.添加额外效果
                        script.gA1Prefab123 = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_Ba1-3_lianjifeixing", typeof(GameObject)));
                        script.gA1Prefab123.transform.position = script.transform.position;
                        script.gA1Prefab123.SetActive(false);
                        script.gAttackBox = (GameObject)Resources.Load("LORRONEX/Prefabs/SFX/Magician/GirlAttackBox", typeof(GameObject));
                        script.gA4PrefabBing = (GameObject)Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_Ba4_bingci", typeof(GameObject));
                        script.gSanxian_P1 = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_Ba5_sanxian1", typeof(GameObject)));
                        script.gSanxian_P1.SetActive(false);
                        script.gSanxian_P2 = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_Ba5_sanxian2", typeof(GameObject)));
                        script.gSanxian_P2.SetActive(false);
                        //3.添加专属效果
                        script.comboSkillEff_1 = (GameObject)Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_B@t1Bingchi", typeof(GameObject)));
                        script.comboSkillEff_1.SetActive(false);
                    }
                    // 加载自己技能集合和初始化技能所需要的效果
                    for (int i = 0; i < gPlayer.skillGrid.Length; ++i)
                    {
                        if (gPlayer.skillGrid[i] != 0)
                        {
                            // Same slot-to-row lookup as the swordman branch, but against
                            // magicianSkillList, so skill 205 gives row 4.
                            GameObject skillObj = (GameObject)Instantiate(Resources.Load(LorronexResourceStr.magicianSkillList[gPlayer.skillGrid[i] % 100 - 1][0], typeof(GameObject)));
                            if (Application.loadedLevelName == "A000_jjc")
                            {
                                if (skillObj.GetComponent<Rigidbody>() == null && skillObj.GetComponentInChildren<Rigidbody>() == null)
                                {
                                    Rigidbody rig = skillObj.AddComponent<Rigidbody>();
                                    rig.useGravity = false;
                                }
                            }
                            gPlayer.PlayerSkillSet.Add(gPlayer.skillGrid[i].ToString(), skillObj);
                            // 特殊添加的处理
                            if (gPlayer.skillGrid[i] == 204)
                            {
                                // Skill 204 gets SyncPlayerMoving, and skill 205 below gets
                                // SyncPlayerMoveWithSmooth.
                                skillObj.AddComponent<SyncPlayerMoving>();
                                skillObj.SetActive(false);
                            }
                            else if (gPlayer.skillGrid[i] == 205)
                            {
                                // WIZARD SKILL
                                skillObj.AddComponent<SyncPlayerMoveWithSmooth>();
                                skillObj.SetActive(false);
                            }
                            skillObj.SetActive(false);
                        }
                    }
                    break;
            }
            // Clears the push-message tip handler once the kit is built, whatever the job.
            gPush.UpTipHandler = null;
        }

        /// <summary>
        /// Mutes every AudioSource on obj and its children by setting each volume to 0.
        /// </summary>
        private void LorronexSetVolumeTo0(GameObject obj)
        {
            AudioSource[] temp_audio;
            temp_audio = obj.GetComponentsInChildren<AudioSource>();
            for (int i = 0; i < temp_audio.Length; ++i)
            {
                temp_audio[i].volume = 0;
            }
        }

        /// <summary>
        /// The one-shot init: fight mode and systems first, then the player's kit. Afterwards the
        /// step is reset so Update does not repeat it.
        /// </summary>
        private void LorronexFightInit() 
        {
            LorronexFightInit1();
            LorronexFightInit2();
            step = E_Fight_Step.E_Fight_Step_None;
        }

        /// <summary>
        /// Instantiates the prefab at path as a child of character, at local position pos, then
        /// aims it along player's forward. Setting forward after localRotation replaces that
        /// rotation, so the final orientation follows player's forward.
        /// </summary>
        protected GameObject LoadResInPlayerAbs(string path, Transform player, Transform character, Vector3 pos)
        {
            GameObject temp = null;
            temp = (GameObject)Instantiate(Resources.Load(path, typeof(GameObject)));
            temp.transform.parent = character;
            temp.transform.localPosition = pos;
            temp.transform.localRotation = player.rotation;
            temp.transform.forward = player.transform.forward;
            return temp;
        }

        /// <summary>
        /// Rescales the player's stats by per-job multipliers from attriEx, with type choosing the
        /// side. HP becomes Ph times the HP multiplier, truncated to int: Ph 1000 at 1.2 gives
        /// CurPh 1200. Each scaled value is written to the calculator as both base and changed
        /// value in slots 0 to 4: physical attack, magic attack, physical defense, magic defense,
        /// then HP.
        /// </summary>
        protected void changeBaseAttrInColosseum(uint job_id, string type)
        {
            // 赋值血量
            gPlayer.CurPh = (int)((float)gPlayer.Attr.FightAttr.Ph * attriEx.LorronexFileColosseumValue_GetHPEx(job_id, type));
            // For "ai", the shared _skill field is replaced by the AI calculator and
            // re-initialised. The writes below and every later ClockCount in Update then go to
            // that instance.
            if (type == "ai")
            {
                _skill = LorronexAISkillEffCal.Instance();
                _skill.Init();
            }
            //基础数值的变化
            //设置人物攻击力
            uint attack_p = (uint)((float)gPlayer.Attr.FightAttr.Attak_p * attriEx.LorronexFileColosseumValue_GetAPEx(job_id, type));
            // Each float product is cast back to uint, dropping the fraction: Attack_m 150 at 1.1
            // gives 165.
            uint attack_m = (uint)(((float)gPlayer.Attr.FightAttr.Attack_m * attriEx.LorronexFileColosseumValue_GetAMEx(job_id, type)));


            //设置人物防御力
            uint defense_p = (uint)((float)gPlayer.Attr.FightAttr.Defense_p * attriEx.LorronexFileColosseumValue_GetDPEx(job_id, type));
            uint defense_m = (uint)(((float)gPlayer.Attr.FightAttr.Defense_m * attriEx.LorronexFileColosseumValue_GetDMEx(job_id, type)));

            // Base and changed values are set equal, so the current stats start at the rescaled
            // base.
            _skill.setBaseAttr(0, attack_p);
            _skill.setChangedAttr(0, attack_p);
            _skill.setBaseAttr(1, attack_m);
            _skill.setChangedAttr(1, attack_m);

            _skill.setBaseAttr(2, defense_p);
            _skill.setChangedAttr(2, defense_p);
            _skill.setBaseAttr(3, defense_m);
            _skill.setChangedAttr(3, defense_m);

            _skill.setBaseAttr(4, (uint)gPlayer.CurPh);
            _skill.setChangedAttr(4, (uint)gPlayer.CurPh);

        }
    };
}

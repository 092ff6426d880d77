/*
 * Runs the setup of a one-on-one arena match against a computer-controlled rival as a small step
 * machine driven from Update. Awake spawns the dispatch center and arms the Init step. Once the
 * player's own incarnation reports complete, Init puts the player into fight mode, disables its
 * controller and moves on to loading the rival, whose model and job come from the opponent entry
 * at the current index of the shared fight info. The loader is ticked every frame until its
 * callback succeeds; the callback then attaches a job-specific AI with its effect objects, skill
 * prefabs and release table, labels the rival, re-enables the player's controller and leaves the
 * machine idle. gPlayer is shared state: it points at the human player during Init and at the AI
 * player from the rival step on.
 */
using BelraRix.Global;
using BelraRix.Global.File;
using BelraRix.Global.Action;
using BelraRix.Character;
using BelraRix.UI;
using BelraRix.Global.ButReq.Zc;
using BelraRix.Global.ButReq;
using BelraRix.Global.ButReq.Zc.PVP;
using BelraRix.Global.Incarnation;
using BelraRix.Character.Skills;
using BelraRix.AI;
using BelraRix.DispatchCenter;
using BelraRix.UI.showTopInfo;
using UnityEngine;

namespace BelraRix.GameLogic
{
    public class LorronexLogicSports : LorronexLogicFight
    {
        /// <summary>
        /// Steps advance in declared order Init, RivalIncarnation, RivalIncarnationing, then None;
        /// at None (-1) Update runs no step.
        /// </summary>
        private enum E_Sports_Step
        {
            E_Sports_Step_None = -1,
            E_Sports_Step_Init,
            E_Sports_Step_RivalIncarnation,
            E_Sports_Step_RivalIncarnationing,
        }

        /// <summary>
        /// Set only when the load callback succeeds; LorronexFightAIInit adds its AI component to
        /// this object, so it must be assigned first.
        /// </summary>
        GameObject gRival = null;
        LorronexFileAISkill _skillCondition = null;
        /// <summary>
        /// Must be assigned in the scene; its position is read once, when the rival load starts.
        /// </summary>
        public Transform AIPosInit;    //ai出生位置
        private LorronexAISkillEffCal _AISkill = null;

        LorronexSkillInfo _skillInfo = LorronexSkillInfo.Instance();
        /// <summary>
        /// Loader for the rival's model; its Update is pumped from this class's Update while step
        /// is RivalIncarnationing.
        /// </summary>
        LorronexIncarnationBase gRivalIncarnation = new LorronexIncarnationBase();
        E_Sports_Step step = E_Sports_Step.E_Sports_Step_None;

        LorronexFightInfo gFightInfo = LorronexFightInfo.FightInfoInstance();

        void Awake()
        {
            // Created here so that LorronexFightInit1 can later enable its LorronexFighting
            // component; the Init step relies on Awake having run.
            dispatchCenter = Instantiate(Resources.Load("LORRONEX/Prefabs/Tools/DispatchCenter", typeof(GameObject))) as GameObject;
            dispatchCenter.name = "DispatchCenter";
            //关闭音乐
            if (LorronexAudioAction.LorronexAudioIsClose())
            {
                LorronexAudioAction.LorronexAudioClose();
            }

            attriEx = LorronexFileColosseumAttributeEx.Instance();
            // Arming Init here makes the first Update after the player's incarnation completes run
            // LorronexFightInit.
            step = E_Sports_Step.E_Sports_Step_Init;
        }

        void Update()
        {
            // Runs every frame before the completion check, so skill timing advances even while
            // the player is still loading.
            _skill.ClockCount();
            // No step runs until the player's incarnation is complete; LorronexFightInit needs its
            // Character to disable the controller.
            if (gIncarnation.gIsComplete == false)
            {
                return;
            }
            switch (step)
            {
                case E_Sports_Step.E_Sports_Step_Init:
                    LorronexFightInit();
                    break;
                case E_Sports_Step.E_Sports_Step_RivalIncarnation:
                    // From here on gPlayer is the AI player, so the job, name, attributes and
                    // skill set touched later belong to the rival.
                    gPlayer = LorronexAIPlayer.Instance();
                    LorronexSportRivalIncarnation();
                    break;
                case E_Sports_Step.E_Sports_Step_RivalIncarnationing:
                    LorronexSportRivalIncarnationing();
                    break;
                default:
                    break;
            }
        }

        void LorronexSportRivalIncarnationCb(bool ret)
        {
            // On a false result nothing changes: step stays RivalIncarnationing and Update keeps
            // ticking the loader.
            if (ret)
            {
                gRival = gRivalIncarnation.Character;
                //对被攻击对象进行特殊处理
                if (gPlayer.Attr.BaseAttr.Job == (int)BelraRix.Global.Incarnation.E_Job.E_Job_Slasher)
                {
                    // The rival's first BoxCollider gets "AI" prefixed to its tag, so a tag T
                    // becomes "AIT"; Unity throws if that tag is not defined in the project.
                    gRival.GetComponentInChildren<BoxCollider>().tag = "AI" + gRival.GetComponentInChildren<BoxCollider>().tag;
                }


                gRival.name = "Rival";

                // Called after gRival is set because it adds the AI component to gRival; it
                // branches on the job written before the load started.
                LorronexFightAIInit();
                //显示玩家信息
                GameObject playerInfo = Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/showPlayerMsg", typeof(GameObject)), new Vector3(gRival.transform.position.x, gRival.transform.position.y+2.0f, gRival.transform.position.z), Quaternion.Euler(new Vector3(60.0f, 0.0f, 0.0f))) as GameObject;
                playerInfo.transform.parent = gRival.transform;
                // NGUI markup: [ff0000] colors the AI player's name red and [-] ends the color.
                playerInfo.GetComponent<LorronexShowPlayerInfo>().LorronexShowInfoSet("[ff0000]" + gPlayer.Attr.BaseAttr.Name + "[-]\n");

                // The player's controller was disabled in LorronexFightInit and is enabled again
                // only once the rival fully exists.
                gIncarnation.Character.GetComponent<LorronexPlayerControler>().enabled = true;

                // None ends the step machine; Update still calls ClockCount but runs no step.
                step = E_Sports_Step.E_Sports_Step_None;
            }
        }

        void LorronexSportRivalIncarnation()
        {
            Vector3 vPos = AIPosInit.position;

            LorronexLog.Log("LorronexSportRivalIncarnation CurDuiShouIndex = " + gFightInfo.CurDuiShouIndex);
            // Both lookups use CurDuiShouIndex, which selects the opponent entry giving the model
            // and the job.
            string modelId = gFightInfo.JcxptDuiShouGet(gFightInfo.CurDuiShouIndex).Model_id;
            // The opponent's job is written onto the AI player before loading. The load callback
            // and LorronexFightAIInit both branch on this value.
            gPlayer.Attr.BaseAttr.Job = (int)gFightInfo.JcxptDuiShouGet(gFightInfo.CurDuiShouIndex).Job;
            gRivalIncarnation.LorronexIncarnationInit(vPos, modelId, false, true);
            // The callback is raised through gRivalIncarnation.Update, which runs during the
            // RivalIncarnationing step.
            gRivalIncarnation.DelegateHandler = new IncarnationHandler(LorronexSportRivalIncarnationCb);

            // Moving the step on here makes the load start only once; later frames only tick the
            // loader.
            step = E_Sports_Step.E_Sports_Step_RivalIncarnationing;
        }

        void LorronexSportRivalIncarnationing()
        {
            gRivalIncarnation.Update();
        }

        void LorronexFightInit1()
        {
            // gPlayer is still the human player here, set by LorronexFightInit just before.
            gPlayer.CtrlMode = LorronexPlayer.E_Ctrl_Mode.E_Ctrl_Mode_Fight; //处于战斗模式下

            // Enables the fighting component on the dispatch center created in Awake.
            dispatchCenter.GetComponent<LorronexFighting>().enabled = true;
        }
        //AI脚本
        void LorronexFightAIInit()
        {
            _skillCondition = LorronexFileAISkill.Instance();
            _AISkill = LorronexAISkillEffCal.Instance();
            // Initialized before the job switch that builds the AI.
            _AISkill.Init();

            // Only Slasher and Magician are handled; any other job leaves the rival without an AI
            // script and the skill set untouched.
            switch ((BelraRix.Global.Incarnation.E_Job)gPlayer.Attr.BaseAttr.Job)
            {
                case BelraRix.Global.Incarnation.E_Job.E_Job_Slasher:   //战士AI
                    LorronexWarriorAI gai1 = gRival.AddComponent<LorronexWarriorAI>();
                    gPlayer.AIScript = gai1;

                    gai1.damagePointsPrefab = Resources.Load("LORRONEX/Prefabs/NGUI/showEnemyDamage", typeof(GameObject)) as GameObject;
                    // Cleared so the table holds only this rival's skills.
                    gai1.gSkillCondition.Clear();

                    //战士衍身物
                    gai1.gA1Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_1lianji", gai1.transform, gai1.transform, Vector3.zero);
                    // The four combo effects are loaded under the rival's transform and hidden
                    // until used.
                    gai1.gA1Prefab.SetActive(false);

                    gai1.gA2Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_2lianji", gai1.transform, gai1.transform, Vector3.zero);
                    gai1.gA2Prefab.SetActive(false);

                    gai1.gA3Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_3lianji", gai1.transform, gai1.transform, Vector3.zero);
                    gai1.gA3Prefab.SetActive(false);

                    gai1.gA4Prefab = LoadResInPlayerAbs("LORRONEX/Prefabs/SFX/Swordman/SP_CH_Aa1_4lianji", gai1.transform, gai1.transform, Vector3.zero);
                    gai1.gA4Prefab.SetActive(false);

                    // Not parented: placed at the rival's position and facing once, so it does not
                    // follow later movement.
                    gai1.gHuichen = Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Swordman/SP_CH_As0_huchen", typeof(GameObject))) as GameObject;
                    gai1.gHuichen.transform.position = gai1.transform.position;
                    gai1.gHuichen.transform.forward = gai1.transform.forward;
                    gai1.gHuichen.SetActive(false);

                    //设置属性
                    changeBaseAttrInColosseum((uint)BelraRix.Global.Incarnation.E_Job.E_Job_Slasher, "ai");
                    // Cleared before rebuilding, so keys come only from tempskillinfo.
                    gPlayer.PlayerSkillSet.Clear();
                    for (int pos = 0; pos < _skillInfo.tempskillinfo.Count; ++pos)
                    {
                        uint skillId = _skillInfo.tempskillinfo[pos].skill_id;
                        // The default skill gets no prefab and no release-table entry.
                        if (skillId == 0)   //技能列表0为战士默认技能
                        {
							continue;
						}
                        // The row is the id's last two digits minus one: id 104 gives 104 % 100 =
                        // 4, so row 3; column 0 holds the prefab path.
                        GameObject ge = Instantiate(Resources.Load(LorronexResourceStr.swordmanSkillList1[skillId % 100 - 1][0], typeof(GameObject))) as GameObject;
                        // A Rigidbody is added only if none exists on the root or its children,
                        // with gravity off so the skill object does not fall.
                        if (ge.GetComponent<Rigidbody>() == null && ge.GetComponentInChildren<Rigidbody>() == null)
                        {
                            Rigidbody re = ge.AddComponent<Rigidbody>();
                            re.useGravity = false;
                        }
                        // Keyed by the decimal id string, such as "104", the same key used in
                        // gSkillCondition.
                        gPlayer.PlayerSkillSet.Add(skillId.ToString(), ge);
                        // Without a collider on the root, only the first child collider found is
                        // retagged.
                        if (ge.GetComponent<Collider>() == null)
                        {
                            ge.GetComponentInChildren<Collider>().tag = "AI" + ge.GetComponentInChildren<Collider>().tag;
                        }
                        else
                        {
                            ge.GetComponent<Collider>().tag = "AI" + ge.GetComponent<Collider>().tag;
                        }
                        //特殊技能
                        if (skillId == 104)  //大招              
                        {
                            ge.AddComponent<SyncAIPlayerMoving>();  //同步AI玩家移动
                            ge.SetActive(false);
                        }
                        // Every skill prefab starts inactive, 104 included. The release-table
                        // entry that follows stores priority, cooldown, minimum cast range and
                        // maximum cast range, in that order.
                        ge.SetActive(false);

                        //填充AI技能释放配表信息                      
                        gai1.gSkillCondition.Add(skillId.ToString(), new uint[4]{ _skillCondition.LorronexFileAISkillPriority(skillId), _skillCondition.LorronexFileAISkillCD(skillId),
                                                                            _skillCondition.LorronexFileAISkillCastMinRange(skillId), _skillCondition.LorronexFileAISkillCastMaxRange(skillId)});
                    }
                    break;
                case BelraRix.Global.Incarnation.E_Job.E_Job_Magician:   //法师AI
                    LorronexMagicianAI gai2 = gRival.AddComponent<LorronexMagicianAI>();
                    gPlayer.AIScript = gai2;
                    gai2.damagePointsPrefab = Resources.Load("LORRONEX/Prefabs/NGUI/showEnemyDamage", typeof(GameObject)) as GameObject;
                    gai2.gSkillCondition.Clear();
                    //衍身物 
                    gai2.gA1Prefab123 = Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_Ba1-3_lianjifeixing", typeof(GameObject))) as GameObject;
                    gai2.gA1Prefab123.transform.position = gai2.transform.position;
                    // Placed at the rival's position but not parented.
                    gai2.gA1Prefab123.SetActive(false);

                    gai2.gAttackBox = Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Magician/GirlAttackBox", typeof(GameObject))) as GameObject;
                    // The attack box is retagged but left active, unlike the other effect objects.
                    gai2.gAttackBox.GetComponent<Collider>().tag = "AI" + gai2.gAttackBox.GetComponent<Collider>().tag;

                    gai2.gA4PrefabBing = Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_Ba4_bingci", typeof(GameObject))) as GameObject;
                    gai2.gA4PrefabBing.transform.GetComponentInChildren<Collider>().tag = "AI" + gai2.gA4PrefabBing.transform.GetComponentInChildren<Collider>().tag;
                    gai2.gA4PrefabBing.SetActive(false);

                    gai2.gSanxian = Instantiate(Resources.Load("LORRONEX/Prefabs/SFX/Magician/SP_CH_Ba5_sanxian", typeof(GameObject))) as GameObject;
                    // Parented at local origin so it moves and turns with the rival.
                    gai2.gSanxian.transform.parent = gai2.transform;
                    gai2.gSanxian.transform.localPosition = Vector3.zero;
                    gai2.gSanxian.transform.forward = gai2.transform.forward;
                    gai2.gSanxian.SetActive(false);

                    //设置属性
                    changeBaseAttrInColosseum((uint)BelraRix.Global.Incarnation.E_Job.E_Job_Magician, "ai");
                    gPlayer.PlayerSkillSet.Clear();
                    for (int pos = 0; pos < _skillInfo.tempskillinfo.Count; ++pos)
                    {
                        uint skillId = _skillInfo.tempskillinfo[pos].skill_id;
                        if (skillId == 0)   //技能列表0为法师默认技能
                        {
                            continue;
                        }
                        // Same row mapping as the warrior list: id 205 gives 205 % 100 = 4, so row
                        // 4.
                        GameObject ge = Instantiate(Resources.Load(LorronexResourceStr.magicianSkillList[skillId % 100 - 1][0], typeof(GameObject))) as GameObject;
                        // Magician skill objects are moved to (-50, -50, -50) before being hidden;
                        // warrior skills keep their spawn position.
                        ge.transform.position = new Vector3(-50, -50, -50);
                        if (ge.GetComponent<Rigidbody>() == null && ge.GetComponentInChildren<Rigidbody>() == null)
                        {
                            Rigidbody re = ge.AddComponent<Rigidbody>();
                            re.useGravity = false;
                        }
                        gPlayer.PlayerSkillSet.Add(skillId.ToString(), ge);
                        //重新设置跟踪对象
                        if (ge.GetComponent<Collider>() == null)
                        {
                            // Here every child collider is retagged, not only the first.
                            Collider[] collArray = ge.GetComponentsInChildren<Collider>();
                            foreach (Collider co in collArray)
                            {
                                co.tag = "AI" + co.tag;
                            }
                        }
                        else
                        {
                            ge.GetComponent<Collider>().tag = "AI" + ge.GetComponent<Collider>().tag;
                        }
                        ge.SetActive(false);
                        //特殊技能                       
                        if (skillId == 204)  //4技能
                        {
                            // Skill 204 gets SyncAIPlayerMoving so it follows the AI player's
                            // movement.
                            ge.AddComponent<SyncAIPlayerMoving>();  //同步AI玩家移动
                            ge.SetActive(false);
                        }
                        if (skillId == 205)//5技能
                        {
                            // Skill 205 gets the smoothed follow variant instead.
                            ge.AddComponent<SyncAIPlayerMoveWithSmooth>();  //同步AI玩家移动
                            ge.SetActive(false);
                        }


                        //填充AI技能释放配表信息                      
                        gai2.gSkillCondition.Add(skillId.ToString(), new uint[4]{ _skillCondition.LorronexFileAISkillPriority(skillId), _skillCondition.LorronexFileAISkillCD(skillId),
                                                                            _skillCondition.LorronexFileAISkillCastMinRange(skillId), _skillCondition.LorronexFileAISkillCastMaxRange(skillId)});
                    }
                    break;
            }
        }

        // 初始化战斗环境

        void LorronexFightInit()
        {
            // gPlayer must be the human player for LorronexFightInit1 and LorronexFightInit2,
            // which run next.
            gPlayer = LorronexPlayer.Instance();
            LorronexFightInit1();
            LorronexFightInit2();
            // The controller stays disabled until the rival callback succeeds and re-enables it.
            gIncarnation.Character.GetComponent<LorronexPlayerControler>().enabled = false;
            // The next frame starts loading the rival.
            step = E_Sports_Step.E_Sports_Step_RivalIncarnation;
        }
    }
}

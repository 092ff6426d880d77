/*
 * Drives one monster type through a per-frame state machine built on EvdadorKlAI. Update reads the
 * shared gState field and calls the handler for that state, most of them inherited. The handlers
 * here cover the normal attack, the jump attack and death. An attack is gated by gCanAttack, which
 * it clears and which a delayed Invoke sets again. During Attacking the weapon's tag marks it as a
 * hit source only within a narrow span of animation frames.
 */
using UnityEngine;

namespace ZenvoNor.Monster.Kl
{
    public class EvdadorKlftAI : EvdadorKlAI
    {
        /// <summary>
        /// Effect object restarted on every normal attack.
        /// </summary>
        public GameObject gFtGuang;

        private void Awake()
        {
            // Set before base.Awake so the base setup already sees this monster's id.
            gEnemyId = 1004;
            base.Awake();
        }

        void Start()
        {
            base.Start();

        }


        /// <summary>
        /// Called by name through Invoke after gAttackCd seconds; renaming it silently stops the
        /// cooldown from ever ending.
        /// </summary>
        protected void EvdadorKlAIAttackCd()
        {
            gCanAttack = true;
        }


        /// <summary>
        /// Runs from the Attack state. While the cooldown is running it only returns to
        /// AttackThink. Otherwise it faces the player, starts the "attact" clip and hands over to
        /// Attacking for the following frames.
        /// </summary>
        protected void EvdadorKlAIAttack()
        {
            Global.EvdadorLog.FightLog("EvdadorKlAIAttack");
            if (gCanAttack == false)
            {
                gState = E_Logic_State.AttackThink;
                return;
            }
            monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_mo_ftattack+".assetbundle", 1f, false);
            gMonsterTran.LookAt(gPlayerTran.position);
            EvdadorAnimationAction.AnimActionPlay(gameObject, "attact", false);
            gState = E_Logic_State.Attacking;

            gCanAttack = false;
            // Switching the object off first means SetActive(true) enables it again even if it is
            // still active from the previous attack.
            gFtGuang.SetActive(false);
            gFtGuang.SetActive(true);

            base.Invoke("EvdadorKlAIAttackCd", gAttackCd);
        }

        protected void EvdadorKlAIJumpAttack()
        {
            Global.EvdadorLog.FightLog("EvdadorKlAIJumpAttack");
            gMonsterTran.LookAt(gPlayerTran.position);
            EvdadorAnimationAction.AnimActionPlay(gameObject, "attact", false);
            // Local (0, 4, 1) is turned into world space: a launch of 4 up and 1 along the facing
            // just set toward the player.
            gMonsterTran.rigidbody.velocity = gMonsterTran.TransformDirection(new Vector3(0, 4, 1) * 1f);
            // Unlike EvdadorKlAIAttack, this path neither checks nor clears gCanAttack. The
            // Attacking handler then runs the same hit window.
            gState = E_Logic_State.Attacking;

        }

        protected void EvdadorKlAIAttacking()
        {
            // Only frames strictly between 75 and 85 of "attact" carry the damage tag. Frames 75
            // and 85 themselves, and all others, leave the weapon Untagged.
            if (EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "attact") > 75 && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "attact") < 85)
            {
                gWuqi.tag = EvdadorTagAndLayer.MonsterWeaponTagKlftWuli;
            }
            else
            {
                gWuqi.tag = EvdadorTagAndLayer.Untagged;
            }
            // Once the clip stops, control returns to AttackThink and the tag is cleared, so no
            // hit tag outlives the attack.
            if (EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "attact") == false)
            {
                gState = E_Logic_State.AttackThink;
                gWuqi.tag = EvdadorTagAndLayer.Untagged;
            }

        }

        /// <summary>
        /// Declared without override, so it hides the inherited method, and this class's Update
        /// calls this version. It adds the death sound and then runs the base handling.
        /// </summary>
        protected void EvdadorAIDead()
        {
            monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_mo_ftdean + ".assetbundle", 1f, false);
            base.EvdadorAIDead();
        }

        protected void Update()
        {

            // States without a case fall to default and do nothing that frame.
            switch (gState)
            {
                case E_Logic_State.Stand:
                    EvdadorKlAIStand();
                    break;
                case E_Logic_State.Ready:
                    EvdadorKlAIReady();
                    break;
                case E_Logic_State.Walk:
                    EvdadorKlAIWalk();
                    break;
                case E_Logic_State.Walking:
                    EvdadorKlAIWalking();
                    break;
                case E_Logic_State.Run:
                    EvdadorKlAIRun();
                    break;
                case E_Logic_State.Running:
                    EvdadorKlAIRunning();
                    break;
                case E_Logic_State.AttackThink:
                    EvdadorKlAIAttackThink();
                    break;
                case E_Logic_State.Attack:
                    EvdadorKlAIAttack();
                    break;
                case E_Logic_State.Attacking:
                    EvdadorKlAIAttacking();
                    break;
                case E_Logic_State.Hurt1:
                    EvdadorKlAIHurt1();
                    break;
                case E_Logic_State.Hurt2:
                    EvdadorKlAIHurt2();
                    break;
                case E_Logic_State.Hurt3:
                    EvdadorKlAIHurt3();
                    break;
                case E_Logic_State.Hurting:
                    EvdadorKlAIHurting();
                    break;
                case E_Logic_State.Around:
                    EvdadorKlAIAround();
                    break;
                case E_Logic_State.Arounding:
                    EvdadorKlAIArounding();
                    break;
                case E_Logic_State.AroundEnd:
                    EvdadorKlAIAroundEnd();
                    break;
                case E_Logic_State.JumpAttack:
                    EvdadorKlAIJumpAttack();
                    break;
                case E_Logic_State.Fadai:
                    EvdadorAIFaDai();
                    break;
                case E_Logic_State.Dead:
                    EvdadorAIDead();
                    break;
                case E_Logic_State.Deading:
                    EvdadorAIDeading();
                    break;
                default:
                    break;
            }
        }

    }
}

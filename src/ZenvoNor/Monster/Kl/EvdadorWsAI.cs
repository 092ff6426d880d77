/*
 * Runs a second monster type through the same inherited state handlers, with Update dispatching on
 * gState each frame. Its attack restarts a fire effect and faces the player. Repeat attacks are
 * gated on gCanAttack and a delayed reset. During Attacking, the weapon object is both tagged and
 * activated for a span of animation frames, then deactivated when the clip ends. Death adds a
 * sound before the base handling.
 */
using UnityEngine;
using ZenvoNor.Global;

namespace ZenvoNor.Monster.Kl
{
    public class EvdadorWsAI : EvdadorKlAI
    {
        /// <summary>
        /// Fire effect object, switched off and on at the start of each attack.
        /// </summary>
        public GameObject gPenhuo;

        private void Awake()
        {
            // Assigned before base.Awake so the shared setup runs with this monster's id.
            gEnemyId = 1003;
            base.Awake();
        }

     
        /// <summary>
        /// Only forwards to the base start-up.
        /// </summary>
        protected void Start()
        {
         base.Start();

        }

      

        /// <summary>
        /// Same cooldown flow as the other monster: blocked attacks return to AttackThink, and
        /// EvdadorKlAIAttackCd is resolved by name through Invoke.
        /// </summary>
        protected void EvdadorKlAIAttack()
        {
            if (gCanAttack == false)
            {
                gState = E_Logic_State.AttackThink;
                return;
            }
            monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_mo_wsattack + ".assetbundle", 1f, false);
            // Switching it off first makes the following SetActive(true) re-enable it even while
            // it is still active.
            gPenhuo.SetActive(false);//主要是给喷火兽用的  关闭 开启
            gPenhuo.SetActive(true);
            // Facing is set once here; the monster does not turn toward the player again during
            // Attacking.
            gMonsterTran.LookAt(gPlayerTran.position);
            EvdadorAnimationAction.AnimActionPlay(gameObject, "attact", false);
            gState = E_Logic_State.Attacking;


            // Cleared before scheduling the reset, so the next attack waits gAttackCd seconds.
            gCanAttack = false;
            base.Invoke("EvdadorKlAIAttackCd", gAttackCd);
        }

        protected void EvdadorKlAIAttacking()
        {
            // Frames strictly between 55 and 110 of "attact" tag the weapon and make sure it is
            // active, a far wider window than the other monster's. Frames 55 and 110 fall outside
            // it.
            if (EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "attact") > 55 && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "attact") < 110)
            {
                gWuqi.tag = EvdadorTagAndLayer.MonsterWeaponTagXewsWuli;
                if (gWuqi.gameObject.activeSelf == false)
                {
                    // Enabled only when needed, so an already active weapon is not toggled every
                    // frame of the window.
                    gWuqi.gameObject.SetActive(true);
                }
            }
            else
            {
                // Outside the window only the tag is dropped; the weapon object stays active until
                // the clip ends.
                gWuqi.tag = EvdadorTagAndLayer.Untagged;
            }
            if (EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "attact") == false)
            {
                // Deactivating here is the point where the weapon object goes away after each
                // attack, along with the tag reset.
                gWuqi.gameObject.SetActive(false);
                gState = E_Logic_State.AttackThink;
                gWuqi.tag = EvdadorTagAndLayer.Untagged;
            }

        }

        /// <summary>
        /// Hides the inherited method, so this class's Update plays this so_mo_wsattack clip before
        /// the base death handling.
        /// </summary>
        protected void EvdadorAIDead()
        {
            monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_mo_wsattack + ".assetbundle", 1f, false);
            base.EvdadorAIDead();
        }

        protected void Update()
        {

            // One handler per state each frame; states without a case fall to default and do
            // nothing.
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

using BelraRix.Character;
using BelraRix.GameLogic;
using BelraRix.Global.Action;
using UnityEngine;

namespace ZenvoNor.Monster.Kl
{
    /// <summary>
    /// A dungeon monster's states; the subclass's Update dispatches gState to the handlers. It
    /// stands until it sees the hero, walks to it (runs from afar, and a run ends in a jump
    /// attack), and near it attacks when its cool-down allows (the subclass's EvdadorKlAIAttack)
    /// or else circles it. The hero's weapon tags hurt it, and at 0 it dies.
    /// </summary>
    public class EvdadorKlAI : MonoBehaviour
    {
        public enum E_Logic_State
        {
            Stand,
            Ready,
            Walk,
            Walking,
            Run,
            Running,
            AttackThink,
            Attack,
            Attacking,
            JumpAttack,
            Hurt1,
            Hurt2,
            Hurt3,
            Hurting,
            Around,
            Arounding,
            AroundEnd,
            Fadai,
            Dead,
            Deading,
        }

        public Transform gWuqi;
        /// <summary>
        /// Seconds from one attack until the next may start.
        /// </summary>
        public float gAttackCd = 3.0f;
        public E_Logic_State gState = E_Logic_State.Stand;

        protected int gEnemyId;
        protected bool gCanAttack = true;
        protected Transform gMonsterTran;
        protected Transform gPlayerTran;
        protected LorronexMonitorAudio monitorAudio;

        private LorronexPlayer gPlayer = LorronexPlayer.Instance();
        private EvdadorEnemy gEnemy;
        private int gCurPh;
        private string gHurtClip;
        private float gAroundDir = 1.0f;
        private float gAroundEndTime;

        // Distances to the hero: seen, run rather than walk, jump, attack.
        private const float gSeeDistance = 15.0f;
        private const float gRunDistance = 6.0f;
        private const float gJumpDistance = 4.0f;
        private const float gAttackDistance = 2.0f;

        protected void Awake()
        {
            gMonsterTran = transform;
            monitorAudio = LorronexMonitorAudio.Instance();
            gEnemy = EvdadorEnemyInfo.Instance().EvdadorEnemyInfoGet(gEnemyId);
            gCurPh = gEnemy.Attr.FightAttr.Ph;
        }

        protected void Start()
        {
            gPlayerTran = gPlayer.gPlayerTransform;
            gWuqi.tag = EvdadorTagAndLayer.Untagged;
        }

        private float EvdadorKlAIDistance()
        {
            return Vector3.Distance(gMonsterTran.position, gPlayerTran.position);
        }

        /// <summary>
        /// Faces the hero and goes that way at speed units a second.
        /// </summary>
        private void EvdadorKlAIMove(float speed)
        {
            gMonsterTran.LookAt(gPlayerTran.position);
            gMonsterTran.Translate(Vector3.forward * speed * Time.deltaTime);
        }

        protected void EvdadorKlAIStand()
        {
            EvdadorAnimationAction.EvdadorAnimActionPlayIfNoPlay(gameObject, "stand", true);
            if (EvdadorKlAIDistance() < gSeeDistance)
            {
                gState = E_Logic_State.Ready;
            }
        }

        protected void EvdadorKlAIReady()
        {
            gMonsterTran.LookAt(gPlayerTran.position);
            gState = EvdadorKlAIDistance() > gRunDistance ? E_Logic_State.Run : E_Logic_State.Walk;
        }

        protected void EvdadorKlAIWalk()
        {
            EvdadorAnimationAction.AnimActionPlay(gameObject, "walk", true);
            gState = E_Logic_State.Walking;
        }

        protected void EvdadorKlAIWalking()
        {
            if (EvdadorKlAIDistance() <= gAttackDistance)
            {
                gState = E_Logic_State.AttackThink;
                return;
            }
            if (EvdadorKlAIDistance() > gRunDistance)
            {
                gState = E_Logic_State.Run;
                return;
            }
            EvdadorKlAIMove(2.0f);
        }

        protected void EvdadorKlAIRun()
        {
            EvdadorAnimationAction.AnimActionPlay(gameObject, "run", true);
            gState = E_Logic_State.Running;
        }

        protected void EvdadorKlAIRunning()
        {
            if (EvdadorKlAIDistance() <= gJumpDistance)
            {
                gState = E_Logic_State.JumpAttack;
                return;
            }
            EvdadorKlAIMove(5.0f);
        }

        /// <summary>
        /// A monster with no jump attack of its own attacks from where its run ends.
        /// </summary>
        protected void EvdadorKlAIJumpAttack()
        {
            gState = E_Logic_State.Attack;
        }

        protected void EvdadorKlAIAttackCd()
        {
            gCanAttack = true;
        }

        /// <summary>
        /// Follows a hero out of reach; near it attacks when the cool-down allows, else circles it;
        /// stands idle once the hero is dead.
        /// </summary>
        protected void EvdadorKlAIAttackThink()
        {
            if (gPlayer.State == LorronexPlayer.E_Player_State.Dead)
            {
                gState = E_Logic_State.Fadai;
            }
            else if (EvdadorKlAIDistance() > gAttackDistance)
            {
                gState = E_Logic_State.Walk;
            }
            else if (gCanAttack)
            {
                gState = E_Logic_State.Attack;
            }
            else
            {
                gState = E_Logic_State.Around;
            }
        }

        /// <summary>
        /// Circles the hero for a second, each time the other way round.
        /// </summary>
        protected void EvdadorKlAIAround()
        {
            EvdadorAnimationAction.AnimActionPlay(gameObject, "walk", true);
            gAroundDir = -gAroundDir;
            gAroundEndTime = Time.time + 1.0f;
            gState = E_Logic_State.Arounding;
        }

        protected void EvdadorKlAIArounding()
        {
            gMonsterTran.LookAt(gPlayerTran.position);
            gMonsterTran.Translate(Vector3.right * gAroundDir * 2.0f * Time.deltaTime);
            if (gCanAttack || Time.time >= gAroundEndTime)
            {
                gState = E_Logic_State.AroundEnd;
            }
        }

        protected void EvdadorKlAIAroundEnd()
        {
            EvdadorAnimationAction.AnimActionPlay(gameObject, "stand", true);
            gState = E_Logic_State.AttackThink;
        }

        protected void EvdadorKlAIHurt1()
        {
            EvdadorKlAIHurt("hurt1");
        }

        protected void EvdadorKlAIHurt2()
        {
            EvdadorKlAIHurt("hurt2");
        }

        protected void EvdadorKlAIHurt3()
        {
            EvdadorKlAIHurt("hurt3");
        }

        /// <summary>
        /// A hit breaks off the swing, so the weapon no longer hurts.
        /// </summary>
        private void EvdadorKlAIHurt(string clip)
        {
            gWuqi.tag = EvdadorTagAndLayer.Untagged;
            gHurtClip = clip;
            EvdadorAnimationAction.AnimActionPlay(gameObject, clip, false);
            gState = E_Logic_State.Hurting;
        }

        protected void EvdadorKlAIHurting()
        {
            if (!EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, gHurtClip))
            {
                gState = E_Logic_State.AttackThink;
            }
        }

        protected void EvdadorAIFaDai()
        {
            EvdadorAnimationAction.EvdadorAnimActionPlayIfNoPlay(gameObject, "stand", true);
        }

        protected void EvdadorAIDead()
        {
            gWuqi.tag = EvdadorTagAndLayer.Untagged;
            EvdadorAnimationAction.AnimActionPlay(gameObject, "dead", false);
            gState = E_Logic_State.Deading;
        }

        /// <summary>
        /// The body goes once the death clip ends.
        /// </summary>
        protected void EvdadorAIDeading()
        {
            if (!EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "dead"))
            {
                Destroy(gameObject);
            }
        }

        /// <summary>
        /// The hero's weapon hurts by the tag of its swing: a combo step as a physical hit (a1 and
        /// a2 light, a3 heavier, a4 heaviest), skill 3 of the hero's job with that skill's damage.
        /// A dead monster takes no more hits.
        /// </summary>
        private void OnTriggerEnter(Collider other)
        {
            if (gState == E_Logic_State.Dead || gState == E_Logic_State.Deading)
            {
                return;
            }
            E_Logic_State hurt;
            if (other.tag == EvdadorTagAndLayer.PlayerWeaponTagA1 || other.tag == EvdadorTagAndLayer.PlayerWeaponTagA2)
            {
                hurt = E_Logic_State.Hurt1;
            }
            else if (other.tag == EvdadorTagAndLayer.PlayerWeaponTagA3)
            {
                hurt = E_Logic_State.Hurt2;
            }
            else if (other.tag == EvdadorTagAndLayer.PlayerWeaponTagA4 || other.tag == EvdadorTagAndLayer.PlayerWeaponTagS3)
            {
                hurt = E_Logic_State.Hurt3;
            }
            else
            {
                return;
            }
            if (other.tag == EvdadorTagAndLayer.PlayerWeaponTagS3)
            {
                gCurPh -= (int)LorronexHurtAction.LorronexHurtCalculate(gPlayer, gEnemy, (uint)(gPlayer.Attr.BaseAttr.Job * 100 + 3)).hurt;
            }
            else
            {
                gCurPh -= (int)LorronexHurtAction.LorronexHurtCalculate(gPlayer, gEnemy).hurt;
            }
            gState = gCurPh <= 0 ? E_Logic_State.Dead : hurt;
        }
    }
}

using UnityEngine;
using ZenvoNor.DispatchCenter;

namespace ZenvoNor.UI
{
    /// <summary>
    /// The dungeon's fight screen: its attack and skill buttons call the hero's handlers on the
    /// dispatch center, and it shows the lost fight that the hero reports there.
    /// </summary>
    public class EvdadorFightWindow : MonoBehaviour
    {
        public GameObject gLose;

        private EvdadorDc gDc = EvdadorDc.Instance();

        void Start()
        {
            gDc.FightResultHandler = EvdadorFightWindowResult;
        }

        /// <summary>
        /// -1: the hero lost the fight.
        /// </summary>
        private void EvdadorFightWindowResult(int result)
        {
            if (result == -1)
            {
                gLose.SetActive(true);
            }
        }

        void EvdadorFightWindowAttack()
        {
            gDc.AttackHandler();
        }

        void EvdadorFightWindowS1()
        {
            gDc.AttackS1Handler();
        }

        void EvdadorFightWindowS2()
        {
            gDc.AttackS2Handler();
        }

        void EvdadorFightWindowS3()
        {
            gDc.AttackS3Handler();
        }
    }
}

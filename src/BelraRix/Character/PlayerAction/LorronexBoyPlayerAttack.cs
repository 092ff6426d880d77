using UnityEngine;

namespace BelraRix.Character.PlayerAction
{
    /// <summary>
    /// The swordsman hero's attacks in a dungeon: the four combo effects, the dust effect and the
    /// two combo skill effects.
    /// </summary>
    public class LorronexBoyPlayerAttack : MonoBehaviour
    {
        public GameObject gA1Prefab;
        public GameObject gA2Prefab;
        public GameObject gA3Prefab;
        public GameObject gA4Prefab;
        public GameObject gHuichen;
        public GameObject comboSkillEff_1;
        public GameObject comboSkillEff_2;
    }
}

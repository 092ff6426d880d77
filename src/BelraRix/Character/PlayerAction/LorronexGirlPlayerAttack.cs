using UnityEngine;

namespace BelraRix.Character.PlayerAction
{
    /// <summary>
    /// The magician hero's attacks in a dungeon: the flying combo effect, the attack box and ice
    /// spike prefabs it spawns, the two scatter effects and the combo skill effect.
    /// </summary>
    public class LorronexGirlPlayerAttack : MonoBehaviour
    {
        public GameObject gA1Prefab123;
        public GameObject gAttackBox;
        public GameObject gA4PrefabBing;
        public GameObject gSanxian_P1;
        public GameObject gSanxian_P2;
        public GameObject comboSkillEff_1;
    }
}

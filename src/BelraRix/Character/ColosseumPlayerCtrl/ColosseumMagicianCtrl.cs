using UnityEngine;

namespace BelraRix.Character.ColosseumPlayerCtrl
{
    /// <summary>
    /// The magician hero's attacks in the arena: the flying combo effect, the attack box and ice
    /// spike prefabs it spawns, and the two scatter effects.
    /// </summary>
    public class ColosseumMagicianCtrl : MonoBehaviour
    {
        public GameObject gA1Prefab123;
        public GameObject gAttackBox;
        public GameObject gA4PrefabBing;
        public GameObject gSanxian_P1;
        public GameObject gSanxian_P2;
    }
}

using UnityEngine;

namespace BelraRix.Character.ColosseumPlayerCtrl
{
    /// <summary>
    /// The swordsman hero's attacks in the arena: the four combo effects and the dust effect.
    /// </summary>
    public class ColosseumWarriorCtrl : MonoBehaviour
    {
        public GameObject gA1Prefab;
        public GameObject gA2Prefab;
        public GameObject gA3Prefab;
        public GameObject gA4Prefab;
        public GameObject gHuichen;
    }
}

using System.Collections.Generic;
using UnityEngine;

namespace BelraRix.AI
{
    /// <summary>
    /// The magician rival's AI in the arena: its attack effects, its damage label prefab, and by
    /// skill id when it may cast the skill (priority, cooldown, min and max range).
    /// </summary>
    public class LorronexMagicianAI : MonoBehaviour
    {
        public GameObject damagePointsPrefab;
        public GameObject gA1Prefab123;
        public GameObject gAttackBox;
        public GameObject gA4PrefabBing;
        public GameObject gSanxian;
        public Dictionary<string, uint[]> gSkillCondition = new Dictionary<string, uint[]>();
    }
}

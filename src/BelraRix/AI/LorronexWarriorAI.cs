using System.Collections.Generic;
using UnityEngine;

namespace BelraRix.AI
{
    /// <summary>
    /// The swordsman rival's AI in the arena: its attack effects, its damage label prefab, and by
    /// skill id when it may cast the skill (priority, cooldown, min and max range).
    /// </summary>
    public class LorronexWarriorAI : MonoBehaviour
    {
        public GameObject damagePointsPrefab;
        public GameObject gA1Prefab;
        public GameObject gA2Prefab;
        public GameObject gA3Prefab;
        public GameObject gA4Prefab;
        public GameObject gHuichen;
        public Dictionary<string, uint[]> gSkillCondition = new Dictionary<string, uint[]>();
    }
}

using UnityEngine;

namespace ZenvoNor.UI
{
    /// <summary>
    /// A hurt value flying above the one hit, gone after a second.
    /// </summary>
    public class EvdadorShowHurtValue : MonoBehaviour
    {
        public Transform gTargetTran;
        public UILabel gValue;

        void Start()
        {
            Destroy(gameObject, 1.0f);
        }

        void Update()
        {
            transform.position = gTargetTran.position + Vector3.up * 2.0f;
        }
    }
}

using UnityEngine;
using ZenvoNor.DispatchCenter;

namespace ZenvoNor
{
    /// <summary>
    /// The dungeon's gates, its children by index: the hero's switches show (close) or hide (open)
    /// them through the dispatch center.
    /// </summary>
    public class EvdadorGeDangMen : MonoBehaviour
    {
        void Start()
        {
            EvdadorDc.Instance().GeDangMenHandler = EvdadorGeDangMenShow;
        }

        private void EvdadorGeDangMenShow(int index, bool show)
        {
            transform.GetChild(index).gameObject.SetActive(show);
        }
    }
}

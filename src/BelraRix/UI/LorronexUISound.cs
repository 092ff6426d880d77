/*
 * Plays the so_button.assetbundle sound through the shared LorronexMonitorAudio instance whenever
 * this object receives NGUI's OnClick.
 */
using UnityEngine;

using BelraRix.GameLogic;

namespace BelraRix.UI
{
    public class LorronexUISound : MonoBehaviour
    {

        void OnClick()
        {
            LorronexMonitorAudio monitor = LorronexMonitorAudio.Instance();

            monitor.LorronexMonitorAudioPlay("so_button.assetbundle", 1.0f, false);
        }
    }
}

using UnityEngine;

namespace BelraRix.GameLogic
{
    /// <summary>
    /// Plays the game's sounds by name through one AudioSource that it owns.
    /// </summary>
    public class LorronexMonitorAudio
    {
        private static LorronexMonitorAudio gInstance;
        private AudioSource gAudio;

        public static LorronexMonitorAudio Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexMonitorAudio();
            }
            return gInstance;
        }

        public void LorronexMonitorAudioPlay(string name, float volume, bool loop)
        {
            // The source lives on an object of its own that survives scene loads.
            if (!gAudio)
            {
                GameObject go = new GameObject("LorronexMonitorAudio");
                Object.DontDestroyOnLoad(go);
                gAudio = go.AddComponent<AudioSource>();
            }
            gAudio.clip = Resources.Load(name, typeof(AudioClip)) as AudioClip;
            gAudio.volume = volume;
            gAudio.loop = loop;
            gAudio.Play();
        }
    }
}

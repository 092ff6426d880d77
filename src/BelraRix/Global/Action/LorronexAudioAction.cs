using System;
using UnityEngine;

namespace BelraRix.Global.Action
{
	public class LorronexAudioAction
	{
		private static bool gAudioClose = false;
		public LorronexAudioAction ()
		{
		}
		private static AudioListener gAudioListener = null;
		//播放声音，避免不必要的资源浪费
		public static void LorronexAudioSourcePlaySound(AudioSource audio, AudioClip clip, bool loop, float volume)
		{		
			if(audio != null)
			{
				audio.Stop();
			}
			
			// Assigns and plays only when the clip changes. With the same clip, the source stays
			// stopped after the Stop above; a null source is left alone.
			if (audio != null && audio.clip != clip)
			{
				audio.clip = clip;
				audio.loop = loop;
				audio.volume = volume;
				audio.Play();
			}
		}
		
		public static void LorronexAudioSourcePlaySound2(AudioSource audio,AudioClip clip, bool loop, float volume)
        {
			audio.clip = clip;
			audio.loop = loop;
			audio.volume = volume;
			audio.Play();
		}
		
		public static void LorronexAudioSourcePlayWithOneShot(AudioSource audio, AudioClip clip, bool loop, float volume)
		{
			if(audio != null)
			{
				audio.Stop();
			}
			
			if (audio != null && audio.clip != clip) 
			{
				audio.clip = clip;
				audio.loop = loop;
				// The volume applies only to this one-shot; audio.volume is left unchanged.
				audio.PlayOneShot(clip, volume);
			}
		}
				
		public static void LorronexAudioClose()
		{
			//AudioBuffer关闭
			AudioListener.pause = true;					
			// The listener is found once, from the object tagged MainCamera, and then cached; that
			// object must exist on first use.
			if(gAudioListener == null)
				gAudioListener = GameObject.FindWithTag("MainCamera").GetComponent<AudioListener>();
			gAudioListener.enabled = false;
			gAudioClose = true;
		}
		
		public static void LorronexAudioOpen()
		{
			//AudioBuffer打开
			AudioListener.pause = false;
			if(gAudioListener == null)
				gAudioListener = GameObject.FindWithTag("MainCamera").GetComponent<AudioListener>();
			gAudioListener.enabled = true;
			gAudioClose = false;
		}
				
		public static bool LorronexAudioIsClose()
		{
			// Reflects only the last call to LorronexAudioClose or LorronexAudioOpen.
			return gAudioClose;
		}
	}
}

// Stand-in for Unity: sound. Nothing is heard; a source records what it plays.
namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = clip != null;
		}

		/// <summary>Plays the clip once at volumeScale, leaving the source's clip and volume.</summary>
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			isPlaying = clip != null;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}
}

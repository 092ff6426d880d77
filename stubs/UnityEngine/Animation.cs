// Stand-in for Unity: legacy animation. Nothing is drawn; a clip that a model lacks plays as a
// blank clip of a fixed default length and frame rate, so that time, normalizedTime and frame
// numbers advance with Time as the scripts expect.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Loop = 2,
		PingPong = 4,
		ClampForever = 8,
	}

	public enum AnimationCullingType
	{
		AlwaysAnimate,
		BasedOnRenderers,
	}

	public class AnimationClip : Object
	{
		/// <summary>The blank clip's: 2 seconds at 60 frames a second.</summary>
		public float frameRate { get; set; } = 60f;
		public float length { get; set; } = 2f;
	}

	public class AnimationState
	{
		private float timeValue;
		private float stamp;
		internal bool playing;

		public string name { get; internal set; }
		public AnimationClip clip { get; internal set; }
		public WrapMode wrapMode { get; set; }
		public float speed { get; set; } = 1f;
		public float length { get { return clip.length; } }

		/// <summary>Seconds into the clip; a clip played once stops and rewinds at its end.</summary>
		public float time
		{
			get
			{
				if (playing)
				{
					timeValue += (Time.time - stamp) * speed;
					if (wrapMode != WrapMode.Loop && wrapMode != WrapMode.PingPong && wrapMode != WrapMode.ClampForever && timeValue >= length)
					{
						playing = false;
						timeValue = 0f;
					}
				}
				stamp = Time.time;
				return timeValue;
			}
			set
			{
				timeValue = value;
				stamp = Time.time;
			}
		}

		public float normalizedTime
		{
			get { return time / length; }
			set { time = value * length; }
		}

		internal bool IsPlaying()
		{
			// Reading the time stops a clip played once that has reached its end.
			_ = time;
			return playing;
		}

		internal void Start()
		{
			if (!IsPlaying())
			{
				time = 0f;
				playing = true;
			}
		}
	}

	public class Animation : Behaviour, IEnumerable
	{
		private readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public WrapMode wrapMode { get; set; }
		public AnimationCullingType cullingType { get; set; }

		/// <summary>The state of that clip; a clip the model lacks is blank.</summary>
		public AnimationState this[string name]
		{
			get
			{
				if (!states.TryGetValue(name, out AnimationState state))
				{
					state = new AnimationState { name = name, clip = new AnimationClip { name = name }, wrapMode = wrapMode };
					states[name] = state;
				}
				return state;
			}
		}

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState s in states.Values)
				{
					if (s.IsPlaying())
					{
						return true;
					}
				}
				return false;
			}
		}

		public bool IsPlaying(string name)
		{
			return states.TryGetValue(name, out AnimationState s) && s.IsPlaying();
		}

		/// <summary>Plays the clip and stops the others; a clip already playing is not rewound.</summary>
		public bool Play(string name)
		{
			AnimationState state = this[name];
			foreach (AnimationState s in states.Values)
			{
				if (s != state)
				{
					s.playing = false;
				}
			}
			state.wrapMode = wrapMode;
			state.Start();
			return true;
		}

		/// <summary>No blending is shown, so a fade is a Play.</summary>
		public void CrossFade(string name)
		{
			Play(name);
		}

		public IEnumerator GetEnumerator()
		{
			return new List<AnimationState>(states.Values).GetEnumerator();
		}
	}
}

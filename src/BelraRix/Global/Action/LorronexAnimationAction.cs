using System;
using UnityEngine;

namespace BelraRix.Global.Action
{
	/// <summary>
	/// Lorronex animation action.
	/// 动画动作类
	/// </summary>
	public class LorronexAnimationAction
	{
		/// <summary>
		/// Shared by every call and overwritten each time; these only hold the clip and state most
		/// recently looked up.
		/// </summary>
		private static AnimationClip animClip;
		private static AnimationState animState;
		/// <summary>
		/// The speed most recently set by the smoothing; each call starts from the clip's own
		/// speed, so smoothing two objects at once keeps their speeds apart.
		/// </summary>
		private static float speed;	

		public LorronexAnimationAction ()
		{
		}
		//平滑动画加速减速
		public static float LorronexAnimSetSpeedWithSmoothDamp(GameObject obj, string name, float targetSpeed,float smoothTime)
		{
			// The velocity starts at zero on every call, so each call is a single SmoothDamp step
			// from rest. The return value is the velocity after that step.
			float t = 0.0f;
			 
			speed = Mathf.SmoothDamp(obj.animation[name].speed, targetSpeed, ref t, smoothTime);//SmoothDamp (float current, float target, ref float currentVelocity, float smoothTime)
			// Throws if the object has no Animation component or no clip with this name.
			obj.animation[name].speed = speed;
			return t;
		}
		//播放动画
		public static void LorronexAnimActionPlay(GameObject obj, string name, bool loop)
		{
			if(loop)
			{
				obj.animation.wrapMode = WrapMode.Loop;              
			}
			else
			{
				obj.animation.wrapMode = WrapMode.Once;              
			}
			// Setting wrapMode on the component before the fade makes it the default for the clip
			// that is faded in.
			obj.animation.CrossFade(name);
		}
		//播放动画（动画切换不衔接，用于控制动画开始和帧）
		public static void LorronexAnimActionPlay2(GameObject obj, string name, bool loop,float speed)
		{
			if(loop)
			{
				obj.animation.wrapMode = WrapMode.Loop;              
			}
			else
			{
				obj.animation.wrapMode = WrapMode.Once;              
			}
			animClip = obj.animation[name].clip;
			animState = obj.animation[name];
			animState.speed = speed;
			// Play cuts straight to the clip with no blend, unlike the CrossFade used by the other
			// overloads.
			obj.animation.Play(name);
		}

		//循环播放动画
		public static void LorronexAnimActionPlay(GameObject obj, string name, bool loop,float speed)
		{
			if(loop)
			{
				obj.animation.wrapMode = WrapMode.Loop;              
			}
			else
			{
				obj.animation.wrapMode = WrapMode.Once;              
			}
			animClip = obj.animation[name].clip;
			animState = obj.animation[name];
			animState.speed = speed;
			obj.animation.CrossFade(name);
		}
		//修改动画速度
		public static void LorronexAnimActionChangesSpeed( GameObject obj,float speed)
		{
			Animation[] animations = obj.GetComponentsInChildren<Animation>();
			for (int index = 0; index < animations.Length; ++index) 
			{
				foreach (AnimationState animationState in animations[index]) 
				{
					// Every clip on this object and its children plays at speed times its normal
					// rate, whatever its length.
					animationState.speed = speed;
				}
			}
		}
		
		//让动画开始停在指定的帧数
		public static void LorronexAnimActionWithFrame(GameObject   obj,int startFrame,int endFrame)
		{
		}
		
		//动画是否正在播放
		public static bool LorronexAnimActionPlaying(GameObject obj,string name)
		{	
			if(obj.animation.IsPlaying(name))
				return true;
			return false;
		}
		//动画当前帧数
		public static int LorronexAnimActionCurFrame(GameObject obj,string name)
		{
			animClip = obj.animation[name].clip;
			animState = obj.animation[name];
			// Example: normalizedTime 0.5, frameRate 30 and length 2 s give frame 30. A looping
			// clip counts from 0 again on each loop.
			return (int)(((animState.normalizedTime % 1.0f) * animClip.frameRate)*animClip.length);
		}
		
		//队列动画是否正在播放
		public static bool LorronexAnimActionIsPlaying(GameObject obj)
		{	
			if(obj.animation.isPlaying)
				return true;
			return false;
		}
		//动态设置动画速度
		public static void LorronexSetAnimSpeed(GameObject obj,string name,float speed)
		{
			obj.animation[name].speed = speed;
		}

		//唯一的动作，不会排队
		public static void LorronexAnimActionPlayIfNoPlay(GameObject obj, string name, bool loop)
		{
			// The fade starts only when the clip is not already playing, so repeated calls do not
			// restart it.
			if(!obj.animation.IsPlaying(name))
			{
				if(loop)
				{
					obj.animation.wrapMode = WrapMode.Loop;              
				}
				else
				{
					obj.animation.wrapMode = WrapMode.Once;              
				}
				obj.animation.CrossFade(name);
			}
		}
        public static void LorronexAnimActionSetCullingType(GameObject obj)
        {
            // AlwaysAnimate keeps the animation updating while the object is off screen.
            obj.animation.cullingType = AnimationCullingType.AlwaysAnimate;
        }
	}
}

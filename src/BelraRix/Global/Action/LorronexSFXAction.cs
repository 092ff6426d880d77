/*
 * Spawns effect prefabs, either loaded by Resources path or cloned from a given object, and places
 * them under a transform or at a world point. Each spawned object is scheduled for destruction
 * destroyTime seconds later and returned to the caller. The returned reference compares as null in
 * Unity once that destruction has happened.
 */
using System;
using UnityEngine;

namespace BelraRix.Global.Action
{
	public class LorronexSFXAction
	{
		public LorronexSFXAction ()
		{
		}
		
		//返回特效,是绝对坐标
		public static GameObject LorronexLoadResInPlayerAbs(string path, Transform player, float destroyTime)
		{
			GameObject obj = null;
			
			// Resources.Load gives the prefab, and Instantiate makes the copy that is returned.
			obj = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(path, typeof(GameObject)));
			
			obj.transform.parent = player;	
			
			// Setting parent keeps the world position, so this line turns the prefab's own
			// position into an offset in the player's local space. Rotation is handled the same
			// way.
			obj.transform.localPosition = obj.transform.position;
			obj.transform.localRotation = obj.transform.rotation;
			
			UnityEngine.Object.Destroy(obj, destroyTime);
			
			return obj;
		}
		
		//返回特效,是绝对坐标
		public static GameObject LorronexLoadResInPlayerAbs(GameObject go, Transform player, float destroyTime)
		{
			GameObject obj = null;
			
			obj = (GameObject)UnityEngine.Object.Instantiate(go);
			
			obj.transform.parent = player;	
			
			obj.transform.localPosition = obj.transform.position;
			obj.transform.localRotation = obj.transform.rotation;
			
			UnityEngine.Object.Destroy(obj, destroyTime);
			
			return obj;
		}
		//返回特效,是绝对坐标
		public static GameObject LorronexLoadResInPlayerAbs(string path, Transform player, Vector3 pos,float destroyTime)
		{
			GameObject obj = null;
			
			obj = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(path, typeof(GameObject)));
			
			obj.transform.parent = player;	
			
			// pos is an offset in the player's local space, so it follows the player's rotation
			// and scale.
			obj.transform.localPosition = pos;
			obj.transform.localRotation = obj.transform.rotation;
			
			UnityEngine.Object.Destroy(obj, destroyTime);
			
			return obj;
		}
		
		//返回特效,是绝对坐标
		public static GameObject LorronexLoadResInPlayerAbs(GameObject go, Transform player,Vector3 pos, float destroyTime)
		{
			GameObject obj = null;
			
			obj = (GameObject)UnityEngine.Object.Instantiate(go);
			
			obj.transform.parent = player;	
			
			obj.transform.localPosition = pos;
			obj.transform.localRotation = obj.transform.rotation;
			
			UnityEngine.Object.Destroy(obj, destroyTime);
			
			return obj;
		}
		
		//返回特效，是相对坐标，只可以初始化
		public static GameObject LorronexLoadResInPlayerRel(string path, Transform player, float destroyTime)
		{
			GameObject obj = null;
			
			Quaternion qt = Quaternion.Euler(0,0,0);
			
			// The effect spawns at the player's position with no rotation, then turns to face the
			// player's forward and follows the player as a child.
			obj = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(path, typeof(GameObject)), 
				player.position, qt);
			
			obj.transform.parent = player;	
			obj.transform.forward = player.transform.forward;
			
			UnityEngine.Object.Destroy(obj, destroyTime);
			
			return obj;
		}
		
		//返回特效，是相对坐标，只可以初始化
		public static GameObject LorronexLoadResInPlayerRel(GameObject go, Transform player, float destroyTime)
		{
			GameObject obj = null;
			
			Quaternion qt = Quaternion.Euler(0,0,0);
			
			obj = (GameObject)UnityEngine.Object.Instantiate(go, player.position, qt);
			
			obj.transform.parent = player;	
			obj.transform.forward = player.transform.forward;
			
			UnityEngine.Object.Destroy(obj, destroyTime);
			
			return obj;
		}
						
		//返回特效,绝对坐标
		public static GameObject LorronexLoadResWithPos(string path, Vector3 pos,float destroyTime)
		{
			GameObject obj = null;
			
			obj = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(path, typeof(GameObject)));
			// The effect isn't parented, so it stays at pos while the player moves.
			obj.transform.position = pos;

			UnityEngine.Object.DestroyObject(obj, destroyTime);	
			
			return obj;
		}
		
		//返回特效,绝对坐标
		public static GameObject LorronexLoadResWithPos(GameObject go, Vector3 pos,float destroyTime)
		{
			GameObject obj = null;
			
			obj = (GameObject)UnityEngine.Object.Instantiate(go);
			obj.transform.position = pos;
			UnityEngine.Object.DestroyObject(obj, destroyTime);	
			
			return obj;
		}
		
		//返回特效,绝对坐标,带方向
		public static GameObject LorronexLoadResWithPos(string path, Vector3 pos, Transform direction, float destroyTime)
		{
			GameObject obj = null;
			
			obj = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(path, typeof(GameObject)));
			
			obj.transform.position = pos;
			
			// Only the facing is copied from direction. Later turns of that transform don't affect
			// the effect.
			obj.transform.forward = direction.forward;
			
			UnityEngine.Object.DestroyObject(obj, destroyTime);	
			
			return obj;
		}
		
		//返回特效,绝对坐标
		public static GameObject LorronexLoadResWithPos(GameObject go, Vector3 pos, Transform direction, float destroyTime)
		{
			GameObject obj = null;
			
			obj = (GameObject)UnityEngine.Object.Instantiate(go);
			
			obj.transform.position = pos;
			
			obj.transform.forward = direction.forward;
			
			UnityEngine.Object.DestroyObject(obj, destroyTime);	
			
			return obj;
		}
		
		//返回特效,绝对坐标
		public static GameObject LorronexLoadResWithPos(string path, Vector3 pos, Vector3 direction, float destroyTime)
		{
			GameObject obj = null;
			
			obj = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(path, typeof(GameObject)));
			
			obj.transform.position = pos;
			
			// The effect faces along the given vector.
			obj.transform.forward = direction;
			
			UnityEngine.Object.DestroyObject(obj, destroyTime);	
			
			return obj;
		}
	}
}

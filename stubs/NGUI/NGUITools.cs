// Replacement for NGUI: NGUITools, the helpers the game calls.
using UnityEngine;

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		if (go)
		{
			go.SetActive(state);
		}
	}

	public static void Destroy(Object obj)
	{
		if (obj)
		{
			// As NGUI: the object leaves its parent now, so that lookups no longer find it.
			if (obj is GameObject go)
			{
				go.transform.parent = null;
			}
			Object.Destroy(obj);
		}
	}

	/// <summary>A copy of the prefab as a child of parent, at the parent's origin.</summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = (GameObject)Object.Instantiate(prefab);
		if (parent != null)
		{
			go.transform.SetParent(parent.transform, false);
			go.transform.localPosition = Vector3.zero;
			go.layer = parent.layer;
		}
		return go;
	}
}

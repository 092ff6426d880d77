// Replacement for NGUI: drag and drop. The host sends OnDragStart to the item, sets
// UICamera.hoveredObject to what the item is released over, then sends OnDragEnd.
using UnityEngine;

public class UIDragDropItem : MonoBehaviour
{
	protected virtual void OnDragStart()
	{
		OnDragDropStart();
	}

	/// <summary>The item is released over the hovered object.</summary>
	protected virtual void OnDragEnd()
	{
		OnDragDropRelease(UICamera.hoveredObject);
	}

	protected virtual void OnDragDropStart()
	{
	}

	/// <summary>Dropped where nothing takes it: the item stays in its place (the stand-in never lifts it).</summary>
	protected virtual void OnDragDropRelease(GameObject surface)
	{
	}
}

/// <summary>An object that dragged items may be dropped on.</summary>
public class ExampleDragDropSurface : MonoBehaviour
{
	public bool rotatePlacedObject = false;
}

public class UICamera : MonoBehaviour
{
	/// <summary>The object under the pointer.</summary>
	public static GameObject hoveredObject;
	/// <summary>Where the last raycast hit.</summary>
	public static RaycastHit lastHit;
}

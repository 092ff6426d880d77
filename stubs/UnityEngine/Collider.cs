// Stand-in for Unity: colliders and raycast hits. No physics runs; the host delivers the events.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
	}

	public struct RaycastHit
	{
		public Vector3 normal;
	}
}

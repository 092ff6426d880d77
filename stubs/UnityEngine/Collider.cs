// Stand-in for Unity: colliders; with no physics they only hold whether they are enabled.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
	}
}

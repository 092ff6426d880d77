// Stand-in for Unity: the physics components that the scripts add, read and re-tag. There is no
// physics; trigger and collision messages come from the host.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool useGravity { get; set; } = true;
	}

	public class Collider : Component
	{
	}

	public class BoxCollider : Collider
	{
	}
}

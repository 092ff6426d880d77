// Stand-in for Unity: the rigid body that the scripts add (colliders are in Collider.cs). There is
// no physics; trigger and collision messages come from the host.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool useGravity { get; set; } = true;
		public Vector3 velocity { get; set; }
	}
}

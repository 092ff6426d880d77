// Stand-in for Unity: the navigation agent. There is no navigation mesh, so a move is never
// stopped; the walkable area mask is only kept.
namespace UnityEngine
{
	public class NavMeshAgent : Behaviour
	{
		public int walkableMask { get; set; } = -1;

		public void Move(Vector3 offset)
		{
			transform.position += offset;
		}
	}
}

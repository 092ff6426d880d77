// Stand-in for Unity: cameras (nothing is drawn) and the listener that hears the scene.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		/// <summary>The first enabled camera tagged "MainCamera".</summary>
		public static Camera mainCamera
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled)
					{
						return c;
					}
				}
				return null;
			}
		}
	}

	public class AudioListener : Behaviour
	{
		/// <summary>While true, no sound of the scene is heard.</summary>
		public static bool pause { get; set; }
	}
}

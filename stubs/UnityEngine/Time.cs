// Stand-in for Unity: game time, advanced by a fixed step each frame.
namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get { return 0.02f; } }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>Asks the host to build that scene at the end of the frame.</summary>
		public static void LoadLevel(string name)
		{
			Engine.RequestLevel(name);
		}
	}
}

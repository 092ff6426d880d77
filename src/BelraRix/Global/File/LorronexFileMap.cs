namespace BelraRix.Global.File
{
    /// <summary>
    /// The map table: each map's name and the scene that shows it.
    /// </summary>
    public class LorronexFileMap
    {
        private static LorronexFileMap gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("map");

        public static LorronexFileMap Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileMap();
            }
            return gInstance;
        }

        public string LorronexFileMapGetSceneName(int mapId)
        {
            return gTable.GetStr(mapId, "scene");
        }
    }
}

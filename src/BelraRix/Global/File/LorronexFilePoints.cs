/*
 * Looks up point rows by id in the "points" data table, which is loaded by the first Instance()
 * call.
 */
namespace BelraRix.Global.File
{
    /// <summary>
    /// The mission points (places and dungeon stages) and their names.
    /// </summary>
    public class LorronexFilePoints
    {
        private static LorronexFilePoints gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("points");

        public static LorronexFilePoints Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFilePoints();
            }
            return gInstance;
        }

        public string LorronexFilePointsGetName(uint pointId)
        {
            return gTable.GetStr((int)pointId, "name");
        }

        /// <summary>
        /// This is the map that the point lies on, read from the map_id column and cast to uint.
        /// </summary>
        public uint LorronexFilePointsGetMapId(uint pointId)
        {
            return (uint)gTable.GetInt((int)pointId, "map_id");
        }
    }
}

using UnityEngine;

namespace BelraRix.Global.Sys
{
    /// <summary>
    /// The game's global state: who logged in, the current map, the guide step, and scene loading.
    /// </summary>
    public class LorronexSystem
    {
        public static string UserName = "";
        public static string Password = "";
        public static int MapId;
        public static int GuideStep;

        /// <summary>
        /// Loads a scene in place of the current one; every caller loads a whole level.
        /// </summary>
        public static void LorronexSysLoadLevel(string sceneName, bool isAdditive)
        {
            LorronexLog.Log("LorronexSysLoadLevel " + sceneName);
            Application.LoadLevel(sceneName);
        }
    }
}

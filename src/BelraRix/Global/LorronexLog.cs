using UnityEngine;

namespace BelraRix.Global
{
    /// <summary>
    /// The game's log, written through the engine's Debug.Log.
    /// </summary>
    public class LorronexLog
    {
        public static void Log(string str)
        {
            Debug.Log(str);
        }
    }
}

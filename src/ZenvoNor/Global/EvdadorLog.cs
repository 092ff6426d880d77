using UnityEngine;

namespace ZenvoNor.Global
{
    /// <summary>
    /// The log of the screens and fights, written through the engine's Debug.Log.
    /// </summary>
    public class EvdadorLog
    {
        public static void Log(string str)
        {
            Debug.Log(str);
        }

        public static void LogError(string str)
        {
            Debug.Log(str);
        }

        public static void UILog(string str)
        {
            Debug.Log(str);
        }

        public static void UIError(string str)
        {
            Debug.Log(str);
        }

        public static void FightLog(string str)
        {
            Debug.Log(str);
        }
    }
}

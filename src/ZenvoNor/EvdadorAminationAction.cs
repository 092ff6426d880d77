using BelraRix.Global.Action;
using UnityEngine;

namespace ZenvoNor
{
    /// <summary>
    /// The dungeon fight's animation calls, played as LorronexAminatioAction plays them.
    /// </summary>
    public class EvdadorAminationAction
    {
        public static void AnimActionPlay(GameObject obj, string name, bool loop)
        {
            LorronexAminatioAction.LorronexAnimActionPlay(obj, name, loop);
        }

        public static void EvdadorAnimActionPlay(GameObject obj, string name, bool loop, float speed)
        {
            LorronexAminatioAction.LorronexAnimActionPlay(obj, name, loop, speed);
        }

        public static void EvdadorAnimActionPlayIfNoPlay(GameObject obj, string name, bool loop)
        {
            LorronexAminatioAction.LorronexAnimActionPlayIfNoPlay(obj, name, loop);
        }

        public static bool EvdadorAnimActionPlaying(GameObject obj, string name)
        {
            return LorronexAminatioAction.LorronexAnimActionPlaying(obj, name);
        }

        public static int EvdadorAnimActionCurFrame(GameObject obj, string name)
        {
            return LorronexAminatioAction.LorronexAnimActionCurFrame(obj, name);
        }
    }
}

/*
 * Static pass-throughs from the dungeon fight code to LorronexAnimationAction. Each method
 * forwards its arguments unchanged and returns that call's result, so these calls behave exactly
 * as the LorronexAnimationAction calls do.
 */
using BelraRix.Global.Action;
using UnityEngine;

namespace ZenvoNor
{
    /// <summary>
    /// The dungeon fight's animation calls, played as LorronexAnimationAction plays them.
    /// </summary>
    public class EvdadorAnimationAction
    {
        public static void AnimActionPlay(GameObject obj, string name, bool loop)
        {
            // Calls the three-argument overload, which takes no speed; use EvdadorAnimActionPlay
            // to pass one.
            LorronexAnimationAction.LorronexAnimActionPlay(obj, name, loop);
        }

        public static void EvdadorAnimActionPlay(GameObject obj, string name, bool loop, float speed)
        {
            LorronexAnimationAction.LorronexAnimActionPlay(obj, name, loop, speed);
        }

        public static void EvdadorAnimActionPlayIfNoPlay(GameObject obj, string name, bool loop)
        {
            LorronexAnimationAction.LorronexAnimActionPlayIfNoPlay(obj, name, loop);
        }

        public static bool EvdadorAnimActionPlaying(GameObject obj, string name)
        {
            // EvdadorKlAI polls this every frame to find when its hurt and death clips have ended.
            return LorronexAnimationAction.LorronexAnimActionPlaying(obj, name);
        }

        public static int EvdadorAnimActionCurFrame(GameObject obj, string name)
        {
            return LorronexAnimationAction.LorronexAnimActionCurFrame(obj, name);
        }
    }
}

/*
 * Holds the single model of the player's own character. The base class's Update instantiates the
 * prefab. This class's loaded hook then keeps the model across scene loads, gives its transform to
 * LorronexPlayer, and marks loading as done.
 */
using BelraRix.Character;
using UnityEngine;

namespace BelraRix.Global.Incarnation
{
    /// <summary>
    /// The player's own character model, kept across scene loads.
    /// </summary>
    public class LorronexIncarnation : LorronexIncarnationBase
    {
        private static LorronexIncarnation gInstance;

        /// <summary>
        /// LorronexIncarnationReq.Done clears this flag before it starts a load, and the loaded
        /// hook sets it once the model is in the scene.
        /// </summary>
        public bool gIsComplete;

        public static LorronexIncarnation Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexIncarnation();
            }
            return gInstance;
        }

        protected override void LorronexIncarnationLoaded()
        {
            // The keep flag is not set for this character, so DontDestroyOnLoad is called here
            // instead.
            Object.DontDestroyOnLoad(Character);
            LorronexPlayer.Instance().gPlayerTransform = CharacterTran;
            gIsComplete = true;
        }
    }
}

/*
 * Keeps an ordered list of guide steps that is shared through Instance(). Steps are added, deleted
 * by value, and read back by position.
 */
using System.Collections.Generic;

namespace BelraRix.Global.Sys
{
    /// <summary>
    /// The novice guide steps queued for the player to go through.
    /// </summary>
    public class LorronexGuide
    {
        public enum E_Guide
        {
            /// <summary>
            /// Numbering starts at 1, so default(E_Guide), which is 0, is not one of the named
            /// steps.
            /// </summary>
            Guide_Step1 = 1,
            Guide_Step2,
            Guide_Step3,
            Guide_Step4,
            Guide_Step5,
            Guide_Step6,
            Guide_Step7,
            Guide_Step8,
            Guide_Step9,
            Guide_Step10,
            Guide_Step11,
        }

        private static LorronexGuide gInstance;
        /// <summary>
        /// Duplicates are allowed, and the list keeps the order of adding.
        /// </summary>
        private List<E_Guide> gGuideList = new List<E_Guide>();

        public static LorronexGuide Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexGuide();
            }
            return gInstance;
        }

        public void LorronexGuideAdd(E_Guide guide)
        {
            gGuideList.Add(guide);
        }

        public void LorronexGuideDelete(E_Guide guide)
        {
            // Removes only the first matching step, and does nothing if the step is not queued.
            gGuideList.Remove(guide);
        }

        public int LorronexGuideCount()
        {
            return gGuideList.Count;
        }

        public E_Guide LorronexGuideGetByIndex(int index)
        {
            // Throws ArgumentOutOfRangeException when index is outside 0 to LorronexGuideCount() -
            // 1.
            return gGuideList[index];
        }
    }
}

namespace BelraRix.Global.File
{
    /// <summary>
    /// The sign-up prize of each day of the month: an item and how many.
    /// </summary>
    public class LorronexFileSignUpPrize
    {
        private static LorronexFileSignUpPrize gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("sign_up_prize");

        public static LorronexFileSignUpPrize Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileSignUpPrize();
            }
            return gInstance;
        }

        /// <summary>day is the day of the sign-up, 1 to 31 (the row id).</summary>
        public uint LorronexFileBag1ID(uint day)
        {
            return (uint)gTable.GetInt((int)day, "bag1_id");
        }

        /// <summary>day as in LorronexFileBag1ID.</summary>
        public uint LorronexFilePrizeNum(uint day)
        {
            return (uint)gTable.GetInt((int)day, "prize_num");
        }
    }
}

using System.Collections.Generic;

namespace BelraRix.Global.File
{
    /// <summary>
    /// The shop table: each entry's item and its price in gold (money) or in gems (rmbmoney).
    /// </summary>
    public class LorronexFileShopping
    {
        private static LorronexFileShopping gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("shopping");
        private List<shop> gMoney = new List<shop>();
        private List<shop> gRMBMoney = new List<shop>();

        /// <summary>One shop entry; the price not asked in is 0.</summary>
        public class shop
        {
            public int itemId;
            public int money;
            public int rmbmoney;
        }

        public static LorronexFileShopping Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileShopping();
            }
            return gInstance;
        }

        private LorronexFileShopping()
        {
            foreach (int id in gTable.Ids)
            {
                shop entry = new shop();
                entry.itemId = gTable.GetInt(id, "item_id");
                entry.money = gTable.GetInt(id, "money");
                entry.rmbmoney = gTable.GetInt(id, "rmbmoney");
                if (entry.money > 0)
                {
                    gMoney.Add(entry);
                }
                if (entry.rmbmoney > 0)
                {
                    gRMBMoney.Add(entry);
                }
            }
        }

        /// <summary>The entries sold for gold, in the table's order.</summary>
        public List<shop> getMoney()
        {
            return gMoney;
        }

        /// <summary>The entries sold for gems, in the table's order.</summary>
        public List<shop> getRMBMoney()
        {
            return gRMBMoney;
        }
    }
}

/*
 * Looks up fixed item data in the table named "bag", which loads once with the lazily made
 * singleton. Each getter casts the item id to int as the row key and reads one named column.
 * Names, icons, quality and attribute names come back as strings; levels, values and rates come
 * back as ints.
 */
namespace BelraRix.Global.File
{
    /// <summary>
    /// The item table: every item's name, icon, quality, level and attributes.
    /// </summary>
    public class LorronexFileBag
    {
        private static LorronexFileBag gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("bag");

        public static LorronexFileBag Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileBag();
            }
            return gInstance;
        }

        /// <summary>
        /// Names and icons come back as stored; the caller decides what text or sprite they map to.
        /// </summary>
        public string LorronexFileBagGetName(uint itemId)
        {
            return gTable.GetStr((int)itemId, "name");
        }

        public string LorronexFileBagGetIcon(uint itemId)
        {
            return gTable.GetStr((int)itemId, "icon");
        }

        /// <summary>The quality frame's sprite name.</summary>
        public string LorronexFileBagGetQuality(uint itemId)
        {
            return gTable.GetStr((int)itemId, "quality");
        }

        public int LorronexFileBagGetLevel(uint itemId)
        {
            return gTable.GetInt((int)itemId, "level");
        }

        public int LorronexFileBagGetRequire_level(uint itemId)
        {
            return gTable.GetInt((int)itemId, "require_level");
        }

        /// <summary>
        /// attribute_name and attribute_value come from the same row, so together they describe one
        /// attribute of the item.
        /// </summary>
        public string LorronexFileBagAttributeName(uint itemId)
        {
            return gTable.GetStr((int)itemId, "attribute_name");
        }

        public int LorronexFileBagAttributeValue(uint itemId)
        {
            return gTable.GetInt((int)itemId, "attribute_value");
        }

        /// <summary>In tenths of a percent, as are the other pbty_ rates.</summary>
        public int LorronexFileBagGetPbty_hit_db(uint itemId)
        {
            // For example, a value of 50 here means 5 percent.
            return gTable.GetInt((int)itemId, "pbty_hit_db");
        }

        public int LorronexFileBagGetPbty_tenacity(uint itemId)
        {
            return gTable.GetInt((int)itemId, "pbty_tenacity");
        }

        public int LorronexFileBagGetPbty_Penetrate(uint itemId)
        {
            return gTable.GetInt((int)itemId, "pbty_penetrate");
        }

        public int LorronexFileBagGetPbty_Block(uint itemId)
        {
            return gTable.GetInt((int)itemId, "pbty_block");
        }

        /// <summary>A god power's base experience; 0 for other items.</summary>
        public int LorronexFileBagGodExp(uint itemId)
        {
            return gTable.GetInt((int)itemId, "god_exp");
        }
    }
}

/*
 * Reads enemy stats by monster id from the "monster" data table, loaded by the first Instance()
 * call. Unlike most of the other tables, the stat getters return the parsed int unchanged, so
 * negative cells stay negative.
 */
namespace BelraRix.Global.File
{
    /// <summary>
    /// The monster table: each enemy's name, health, physical attack and defence.
    /// </summary>
    public class LorronexFileMonster
    {
        private static LorronexFileMonster gInstance;
        private LorronexFileTable gTable = new LorronexFileTable("monster");

        public static LorronexFileMonster Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexFileMonster();
            }
            return gInstance;
        }

        public string LorronexFileMonsterGetName(uint monsterId)
        {
            return gTable.GetStr((int)monsterId, "name");
        }

        /// <summary>
        /// Reads the column spelled "ph", which holds the monster's health.
        /// </summary>
        public int LorronexFileMonsterGetPh(uint monsterId)
        {
            return gTable.GetInt((int)monsterId, "ph");
        }

        public int LorronexFileMonsterGetAttack_p(uint monsterId)
        {
            return gTable.GetInt((int)monsterId, "attack_p");
        }

        public int LorronexFileMonsterGetDefense_p(uint monsterId)
        {
            return gTable.GetInt((int)monsterId, "defense_p");
        }
    }
}

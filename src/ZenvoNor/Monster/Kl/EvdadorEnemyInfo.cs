/*
 * Builds dungeon enemies from the monster table. Each call on the lazily created single instance
 * returns a new EvdadorEnemy, with Ph, Attak_p and Defense_p read from LorronexFileMonster for the
 * given id, and no enemy is kept.
 */
using BelraRix.Global.File;

namespace ZenvoNor.Monster.Kl
{
    /// <summary>
    /// The dungeon's enemies by id, with the attributes of the monster table.
    /// </summary>
    public class EvdadorEnemyInfo
    {
        private static EvdadorEnemyInfo gInstance;

        public static EvdadorEnemyInfo Instance()
        {
            if (gInstance == null)
            {
                gInstance = new EvdadorEnemyInfo();
            }
            return gInstance;
        }

        public EvdadorEnemy EvdadorEnemyInfoGet(int enemyId)
        {
            LorronexFileMonster file = LorronexFileMonster.Instance();
            EvdadorEnemy enemy = new EvdadorEnemy();
            // The int id is cast to uint for the table, so a negative id wraps to a large value.
            enemy.Attr.FightAttr.Ph = file.LorronexFileMonsterGetPh((uint)enemyId);
            enemy.Attr.FightAttr.Attak_p = file.LorronexFileMonsterGetAttack_p((uint)enemyId);
            // Only these three fight attributes are filled; the others keep whatever S_Attr starts
            // with.
            enemy.Attr.FightAttr.Defense_p = file.LorronexFileMonsterGetDefense_p((uint)enemyId);
            return enemy;
        }
    }
}

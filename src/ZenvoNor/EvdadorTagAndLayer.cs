using System.Collections.Generic;

namespace ZenvoNor
{
    /// <summary>
    /// The tags of the dungeon fight: the hero's weapon in each swing, the monsters' weapons, the
    /// switches; and the enemy behind each monster weapon tag.
    /// </summary>
    public class EvdadorTagAndLayer
    {
        public const string Untagged = "Untagged";

        public const string PlayerWeaponTagA1 = "PlayerWeaponTagA1";
        public const string PlayerWeaponTagA2 = "PlayerWeaponTagA2";
        public const string PlayerWeaponTagA3 = "PlayerWeaponTagA3";
        public const string PlayerWeaponTagA4 = "PlayerWeaponTagA4";
        public const string PlayerWeaponTagS3 = "PlayerWeaponTagS3";

        public const string MonsterWeapon = "MonsterWeapon";
        public const string MonsterWeaponTagKlWuli = "MonsterWeaponTagKlWuli";
        public const string MonsterWeaponTagKufsWuli = "MonsterWeaponTagKufsWuli";
        public const string MonsterWeaponTagJgWuli = "MonsterWeaponTagJgWuli";
        public const string MonsterWeaponTagJgMofa = "MonsterWeaponTagJgMofa";
        public const string MonsterWeaponTagKlftWuli = "MonsterWeaponTagKlftWuli";
        public const string MonsterWeaponTagKlgsWuli = "MonsterWeaponTagKlgsWuli";
        public const string MonsterWeaponTagXewsWuli = "MonsterWeaponTagXewsWuli";
        public const string MonsterWeaponTagXewsMofa = "MonsterWeaponTagXewsMofa";

        public const string Switch1 = "Switch1";
        public const string Switch2 = "Switch2";
        public const string Switch3 = "Switch3";
        public const string Switch4 = "Switch4";
        public const string Switch5 = "Switch5";
        public const string Switch6 = "Switch6";
        public const string Switch7 = "Switch7";
        public const string Switch8 = "Switch8";

        /// <summary>
        /// The enemies of the dungeon by their weapon tags (the monster table's ids).
        /// </summary>
        public static Dictionary<string, int> gDicTagToEnemyId = new Dictionary<string, int>
        {
            { MonsterWeaponTagKlftWuli, 1004 },
            { MonsterWeaponTagXewsWuli, 1003 },
        };
    }
}

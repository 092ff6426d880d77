/*
 * Constant sound names for the dungeon fight. The value of each constant equals its own
 * identifier, so the string a caller passes is that name spelled out.
 */
namespace ZenvoNor
{
    /// <summary>
    /// The names of the fight's sounds: the hero's (so_ch_) and the monsters' (so_mo_).
    /// </summary>
    public class EvdadorSoundsRes
    {
        public const string so_ch_a1 = "so_ch_a1";
        public const string so_ch_a2 = "so_ch_a2";
        public const string so_ch_a3 = "so_ch_a3";
        public const string so_ch_a4 = "so_ch_a4";
        public const string so_ch_s1 = "so_ch_s1";
        public const string so_ch_s2 = "so_ch_s2";
        public const string so_ch_s3 = "so_ch_s3";
        public const string so_ch_beaten = "so_ch_beaten";
        public const string so_ch_dean = "so_ch_dean";
        /// <summary>
        /// Only the so_mo_ entries are the monsters'; the nine above are the hero's.
        /// </summary>
        public const string so_mo_ftattack = "so_mo_ftattack";
        public const string so_mo_ftdean = "so_mo_ftdean";
        public const string so_mo_wsattack = "so_mo_wsattack";
    }
}

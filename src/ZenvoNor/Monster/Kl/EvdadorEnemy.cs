using BelraRix.Character;

namespace ZenvoNor.Monster.Kl
{
    /// <summary>
    /// A monster of the dungeon, with the attributes the damage formulas read.
    /// </summary>
    public class EvdadorEnemy
    {
        public LorronexPlayer.S_Attr Attr = new LorronexPlayer.S_Attr();
    }
}

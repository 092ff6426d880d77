namespace BelraRix.Character
{
    /// <summary>
    /// An enemy that the hero fights, with the attributes the damage formulas read.
    /// </summary>
    public class LorronexEnemy
    {
        public LorronexPlayer.S_Attr Attr = new LorronexPlayer.S_Attr();
    }
}

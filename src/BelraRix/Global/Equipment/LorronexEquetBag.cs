namespace BelraRix.Global.Equipment
{
    /// <summary>
    /// The player's equipment bag; S_ItemInfo is one piece in it.
    /// </summary>
    public class LorronexEquetBag
    {
        public struct S_ItemInfo
        {
            public uint item_id;
            public ushort item_level;
        }
    }
}

using System.Collections.Generic;

namespace BelraRix.Global.ButReq.shoping
{
    /// <summary>
    /// The hot goods list: how many, and each good's id and type.
    /// </summary>
    public class Jcxhot
    {
        public class Hotgoodsinfo
        {
            public uint goodid;
            public byte goodtype;
        }

        public int Hotnum;
        public List<Hotgoodsinfo> hotgoodsinfo;
    }
}

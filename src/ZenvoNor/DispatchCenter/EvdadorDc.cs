namespace ZenvoNor.DispatchCenter
{
    /// <summary>
    /// The dispatch center of the dungeon fight: the hero sets its attack and skill handlers for the
    /// fight screen's buttons, the dungeon sets the gate and fight result handlers for the hero.
    /// </summary>
    public class EvdadorDc
    {
        public delegate void AttactDelegate();
        public delegate void GeDangMenDelegate(int index, bool show);
        public delegate void FightResultDelegate(int result);

        private static EvdadorDc gInstance;

        public AttactDelegate AttactHandler;
        public AttactDelegate AttactS1Handler;
        public AttactDelegate AttactS2Handler;
        public AttactDelegate AttactS3Handler;
        public GeDangMenDelegate GeDangMenHandler;
        public FightResultDelegate FightResultHandler;

        public static EvdadorDc Instance()
        {
            if (gInstance == null)
            {
                gInstance = new EvdadorDc();
            }
            return gInstance;
        }
    }
}

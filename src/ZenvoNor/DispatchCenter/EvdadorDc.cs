namespace ZenvoNor.DispatchCenter
{
    /// <summary>
    /// The dispatch center of the dungeon fight: the hero sets its attack and skill handlers for the
    /// fight screen's buttons, the dungeon sets the gate and fight result handlers for the hero.
    /// </summary>
    public class EvdadorDc
    {
        public delegate void AttackDelegate();
        public delegate void GeDangMenDelegate(int index, bool show);
        public delegate void FightResultDelegate(int result);

        private static EvdadorDc gInstance;

        public AttackDelegate AttackHandler;
        public AttackDelegate AttackS1Handler;
        public AttackDelegate AttackS2Handler;
        public AttackDelegate AttackS3Handler;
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

using UnityEngine;

namespace BelraRix.Global.Incarnation
{
    public enum E_Job
    {
        E_Job_Slasher = 1,
        E_Job_Magician = 2,
    }

    /// <summary>
    /// A character's model in the scene: Init names the model and its place, Update loads it and
    /// reports through DelegateHandler once it stands there.
    /// </summary>
    public class LorronexIncarnationBase
    {
        protected IncarnationHandler gDelegateHandler;
        protected Vector3 gPosition;
        protected string gModel;
        private bool gLoading;
        private bool gKeep;
        private bool gShow = true;

        public GameObject Character;
        public Transform CharacterTran;

        public IncarnationHandler DelegateHandler
        {
            set { gDelegateHandler = value; }
        }

        public void LorronexIncarnationInit(Vector3 position, string model)
        {
            gPosition = position;
            gModel = model;
            gLoading = true;
        }

        /// <summary>
        /// As above, for a character that is kept across scene loads or not, and shown once loaded
        /// or not (the arena rival: not kept, shown).
        /// </summary>
        public void LorronexIncarnationInit(Vector3 position, string model, bool keep, bool show)
        {
            LorronexIncarnationInit(position, model);
            gKeep = keep;
            gShow = show;
        }

        public virtual void Update()
        {
            if (!gLoading)
            {
                return;
            }
            gLoading = false;
            Character = Object.Instantiate(Resources.Load("LORRONEX/Prefabs/Model/" + gModel, typeof(GameObject))) as GameObject;
            CharacterTran = Character.transform;
            CharacterTran.position = gPosition;
            if (gKeep)
            {
                Object.DontDestroyOnLoad(Character);
            }
            Character.SetActive(gShow);
            LorronexIncarnationLoaded();
            if (gDelegateHandler != null)
            {
                gDelegateHandler(true);
            }
        }

        protected virtual void LorronexIncarnationLoaded()
        {
        }
    }
}

/*
 * Static fields and lists that hold the login name, the realms and the characters offered, and the
 * indexes the player picked. The getters index those lists directly.
 */
using System.Collections.Generic;

namespace BelraRix.Global.Sys
{
    /// <summary>
    /// The logged-in account: its realms, the characters in the chosen realm, and the choices made.
    /// </summary>
    public class LorronexAccount
    {
        public class S_Realm
        {
            public int id;
            public string name = "";
            public int state;   // below 0 the realm cannot be entered
        }

        public class S_Character
        {
            public uint guid;
            public string name = "";
            public int job;
            public int level;
            /// <summary>
            /// Used as the prefab name under LORRONEX/Prefabs/Model/ when LorronexIncarnationReq
            /// loads the player's character.
            /// </summary>
            public string Model = "";
        }

        public static string Account = "";
        public static string Password = "";
        public static int PreLoginServerReaml;
        /// <summary>
        /// Starts at -1, which is outside RealmList, until a realm is chosen.
        /// </summary>
        public static int SelRealmIndex = -1;
        /// <summary>
        /// LorronexIncarnationReq.Done reads CharacterList at this index to pick the model to load.
        /// </summary>
        public static int SelCharacterIndex;
        public static List<S_Realm> RealmList = new List<S_Realm>();
        public static List<S_Character> CharacterList = new List<S_Character>();

        public static int LorronexAccountCharacterCount()
        {
            return CharacterList.Count;
        }

        public static S_Character LorronexAccountCharacterGet(int index)
        {
            // An index outside the list throws ArgumentOutOfRangeException.
            return CharacterList[index];
        }

        public static S_Realm LorronexAccountRealmGet(int index)
        {
            return RealmList[index];
        }
    }
}

using UnityEngine;
using BelraRix.Character;
using BelraRix.Global.File;
using BelraRix.Global.Mission;
using BelraRix.UI;

namespace BelraRix.Global.Sys
{
    /// <summary>
    /// The game's global state: who logged in, the current map, the guide step, and scene loading.
    /// </summary>
    public class LorronexSystem
    {
        public static string UserName = "";
        public static string Password = "";
        public static int MapId;
        public static int GuideStep;

        /// <summary>
        /// Loads a scene in place of the current one; every caller loads a whole level.
        /// </summary>
        public static void LorronexSysLoadLevel(string sceneName, bool isAdditive)
        {
            LorronexLog.Log("LorronexSysLoadLevel " + sceneName);
            Application.LoadLevel(sceneName);
        }

        /// <summary>
        /// Loads the scene of the map MapId.
        /// </summary>
        public static void LorronexSysLoadMap()
        {
            LorronexSysLoadLevel(LorronexFileMap.Instance().LorronexFileMapGetSceneName(MapId), false);
        }

        /// <summary>
        /// Walks to the NPC's scene object "NPC" + id.
        /// </summary>
        public static void LorronexSysFindNpc(uint npcId)
        {
            LorronexSysWalkTo("NPC" + npcId);
        }

        /// <summary>
        /// Walks to this city's portal to the places of an accepted mission; a pass mission's
        /// portal leads into the dungeon of its point, named on the dungeon's banner.
        /// </summary>
        public static void LorronexSysFindChuanSongMen1(uint mid)
        {
            LorronexLog.Log("LorronexSysFindChuanSongMen1 mid = " + mid);
            LorronexSysWalkTo("ChuanSongMen1");
            if (LorronexFileMission.Instance().LorronexFileMisGetType(mid) == "pass")
            {
                uint pointId = LorronexFileRequirPass.Instance().LorronexFileRequirPassGetId(mid);
                MapId = (int)LorronexFilePoints.Instance().LorronexFilePointsGetMapId(pointId);
                Jcxfittigger.Instance().EctypeName = LorronexFilePoints.Instance().LorronexFilePointsGetName(pointId);
                LorronexSysLoadMap();
            }
        }

        /// <summary>
        /// Walks to the portal to the other city and through it to map mapId.
        /// </summary>
        public static void LorronexSysFindChuanSongMen2(uint mid, uint mapId)
        {
            LorronexLog.Log("LorronexSysFindChuanSongMen2 mid = " + mid + " , map = " + mapId);
            LorronexSysWalkTo("ChuanSongMen2");
            MapId = (int)mapId;
            LorronexMission.Instance().CurMapId = mapId;
            LorronexSysLoadMap();
        }

        /// <summary>
        /// No navigation mesh: the player's character stands at the target at once.
        /// </summary>
        private static void LorronexSysWalkTo(string target)
        {
            LorronexPlayer.Instance().gPlayerTransform.position = GameObject.Find(target).transform.position;
        }
    }
}

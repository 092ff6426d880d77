using UnityEngine;
using BelraRix.Global.ButReq.Zc.PVP;
using BelraRix.Global.Sys;

/// <summary>
/// Attach to the arena button: asks the opponents, challenges the chosen one (CurDuiShouIndex)
/// and on its good reply enters the arena. Replies only set flags; Update acts on them.
/// </summary>
public class LorronexOpenArena : MonoBehaviour
{
    private bool gFightInfoOk = false;
    private bool gPVPOperateOk = false;

    void Update ()
    {
        if (gFightInfoOk)
        {
            gFightInfoOk = false;
            LorronexCgAskPVPOperateReq req = new LorronexCgAskPVPOperateReq();
            req.DelegateHandler = LorronexPVPOperateCb;
            req.Done();
        }
        if (gPVPOperateOk)
        {
            gPVPOperateOk = false;
            LorronexSystem.MapId = 100;   //竞技场
            LorronexSystem.LorronexSysLoadMap();
        }
    }

    void OnClick ()
    {
        LorronexCgAskFightInfoReq req = new LorronexCgAskFightInfoReq();
        req.DelegateHandler = LorronexFightInfoCb;
        req.Done();
    }

    void LorronexFightInfoCb(bool ret)
    {
        gFightInfoOk = ret;
    }

    void LorronexPVPOperateCb(bool ret)
    {
        gPVPOperateOk = ret;
    }
}

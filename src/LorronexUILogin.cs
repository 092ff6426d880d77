/*
 * Drives the login screen through two chains of server requests, each started from the previous
 * request's callback. Logging in sends account login, then the server list request, then the
 * character list for LorronexAccount.PreLoginServerReaml, after which Update builds up to three
 * character previews, one after another. Starting the game sends character login, waits in Update
 * for the channel to connect, then requests game connect, player info, hot goods and mission data,
 * creates the player and loads the map scene. Callbacks mostly set flags or the step field, and
 * Update acts on them. Each stage moves the shared LorronexDlProgress values.
 */
using UnityEngine;

using BelraRix.DispatchCenter;
using BelraRix.Global;
using BelraRix.Global.ButReq;
using BelraRix.Global.ButReq.Login;
using BelraRix.Global.ButReq.Zc;
using BelraRix.Global.ButReq.Zc.JiangLi;
using BelraRix.Global.File;
using BelraRix.Character;
using BelraRix.Global.Incarnation;
using BelraRix.Global.Sys;
using BelraRix.GameLogic;
using BelraRix.Global.Dl;
using BelraRix.Global.Nav;
using BelraRix.Global.Mission;
using BelraRix.UI.login;

public class LorronexUILogin : MonoBehaviour
{
    /// <summary>
    /// These are the steps of the state machine that Update runs. E_Step_NULL means idle, and each
    /// "-ing" value repeats every frame until a callback moves the step on.
    /// </summary>
    private enum E_Step
    {
        E_Step_NULL = -1,
        E_Step_LoginMain,   // server list
        E_Step_Incarnation, // init player info
        E_Step_Incarnationing,
        E_Step_PlayerIncarnation,
        E_Step_PlayerIncarnationing,
        E_Step_ChangeDataInfo, // update server list info
    }

    public GameObject gLogin = null;
    public GameObject gDistrict = null;
    public UILabel lvName = null;   // lv and name
    public UIInput gUsername = null;    // username password
    public UIInput gPassword = null;

    private bool gChanage = false;
    /// <summary>
    /// The player-creation callback sets this; Update then queues the guide step and loads the map
    /// scene once.
    /// </summary>
    private bool gEntryZhucheng = false;
    public GameObject enrollAccountLayer = null;
    /// <summary>
    /// Holds the shared progress values. Each stage sets CurDlSize either as a share of TotalSize
    /// or as an absolute number, and both clicks set TotalSize to 100.
    /// </summary>
    private LorronexDlProgress gDlProgress = LorronexDlProgress.Instance();
    private LorronexIncarnation gIncarnation = LorronexIncarnation.Instance();
    private LorronexMission gMission = LorronexMission.Instance();
    private LorronexServer gServer = LorronexServer.Instance();
    private LorronexPlayer gPlayer = LorronexPlayer.Instance();
    /// <summary>
    /// Set after the hot goods reply; Update then waits for gMission.HasMission before it starts
    /// player creation.
    /// </summary>
    private bool gCheckHasMissionData = false;
    private LorronexDcUI gDcUI = null;
	


    /// <summary>
    /// Requests that gLoadProgress be destroyed; the next Update handles the request and clears the
    /// flag.
    /// </summary>
    private bool gIsDestroyLoadProgress = false;
    /// <summary>
    /// Makes LorronexUILoginOk return early while a start is running; only a failed character login
    /// or game connect clears it.
    /// </summary>
    private bool gIsOnClickStartGame = false;
    private bool gIsOnClickLogin = false; // account login
    /// <summary>
    /// Set after character login. Update polls the channel each frame and sends the game connect
    /// request once ConnectedResult is true.
    /// </summary>
    private bool gGameSerCanConn = false;

    // game login

    private GameObject gLoadProgress = null;
    /// <summary>
    /// Holds one slot per preview, indexed by gIncarnationCur, so there is room for at most three
    /// characters.
    /// </summary>
    private LorronexIncarnationBase[] gIncarnationBase = new LorronexIncarnationBase[3];
    private Vector3[] gPlayerPosInit = new Vector3[3]; // init pos
    private Vector3 gPlayerPosCenter = Vector3.zero;    // center pos
    /// <summary>
    /// Index of the preview being built, which also counts the finished previews; the loop ends
    /// when it equals the account's character count.
    /// </summary>
    private int gIncarnationCur = 0;
    /// <summary>
    /// Yaw in degrees for each slot; the three values are 120 degrees apart.
    /// </summary>
    private float[] gPlayerAngle = new float[3];
    /// <summary>
    /// The previews are parented to this object, so they follow its transform.
    /// </summary>
    private GameObject gCenterObj = null;
    private E_Step step = E_Step.E_Step_NULL;
    private bool upDateDistrict = false;  // update district

    /// <summary>
    /// Fills the inputs from the credentials saved in LorronexSystem and registers
    /// LorronexStartGame as the dispatch center's start handler, so the game can also be started
    /// through gDcUI.
    /// </summary>
    void Start()
    {
        gDcUI = LorronexDcUI.Instance();
        gUsername.text = LorronexSystem.UserName;
        gPassword.text = LorronexSystem.Password;
		
        gDcUI.StartGameHandler = LorronexStartGame;
	
		
        LorronexUILoginInitPlayerPos();
    }
    /// <summary>
    /// Computes the three preview positions and the center point, then places an invisible marker
    /// at the center.
    /// </summary>
    private void LorronexUILoginInitPlayerPos()
    {
        gPlayerAngle[0] = 180.0f;
        gPlayerAngle[1] = 60.0f;
        gPlayerAngle[2] = 300.0f;

        gPlayerPosInit[0] = new Vector3(44.5f, 0.2f, 37f);
        float edgeLen = 3f;
        float pianyiLen = 1.732f;

        float posx = gPlayerPosInit[0].x;
        float posy = gPlayerPosInit[0].y;
        float posz = gPlayerPosInit[0].z;
        
		// Slots 1 and 2 get x values of 46 and 43 and z = 37 + 1.732 / 2 * 3 = 39.598. Measured
		// from slot 0 at (44.5, 37), every side of the triangle is 3.
		gPlayerPosInit[1] = new Vector3(posx + edgeLen / 2, posy, posz + pianyiLen / 2 * edgeLen);
		gPlayerPosInit[2] = new Vector3(posx - edgeLen / 2, posy, posz + pianyiLen / 2 * edgeLen);
		

        // The center z is 37 + 3 / 1.732 = 38.732, which matches the centroid of the three slots:
        // (37 + 39.598 * 2) / 3.
        gPlayerPosCenter = new Vector3(posx, posy, posz + edgeLen / pianyiLen);

        // The cube's renderer is disabled, so it serves only as a positioned parent.
        gCenterObj = GameObject.CreatePrimitive(PrimitiveType.Cube);
        gCenterObj.name = "PlayerCenter";
        gCenterObj.transform.renderer.enabled = false;
        gCenterObj.transform.position = gPlayerPosCenter;
    }
    /// <summary>
    /// On success, turns the finished preview to its slot's yaw, parents it under gCenterObj, adds
    /// LorronexSelectPlayer and returns to E_Step_Incarnation, so the next Update starts the next
    /// character. On failure the step stays Incarnationing, and the same base keeps being updated.
    /// </summary>
    private void LorronexUILoginIncarnationCb(bool ret)
    {
        if (ret)
        {
            gIncarnationBase[gIncarnationCur].CharacterTran.rotation = Quaternion.Euler(new Vector3(0, gPlayerAngle[gIncarnationCur], 0));
            gIncarnationBase[gIncarnationCur].CharacterTran.parent = gCenterObj.transform;
            gIncarnationBase[gIncarnationCur].Character.AddComponent<LorronexSelectPlayer>();
            gIncarnationCur++;
            step = E_Step.E_Step_Incarnation;
           
        }
    }
    /// <summary>
    /// Each call builds one preview. Once every character has one, it asks Update to remove the
    /// loading prefab and goes idle; otherwise it creates a base at the slot's position with that
    /// character's model and waits for the callback.
    /// </summary>
    private void LorronexUILoginIncarnation()
    {
        if (gIncarnationCur == LorronexAccount.LorronexAccountCharacterCount())
        {
            LorronexLog.Log("角色化身已经完成");
            gIsDestroyLoadProgress = true;
            step = E_Step.E_Step_NULL;
            return;
        }
        LorronexLog.Log("LorronexUILoginIncarnation modle === " + LorronexAccount.LorronexAccountCharacterGet(gIncarnationCur).Model);
        
        gIncarnationBase[gIncarnationCur] = new LorronexIncarnationBase();
        gIncarnationBase[gIncarnationCur].LorronexIncarnationInit(gPlayerPosInit[gIncarnationCur], LorronexAccount.LorronexAccountCharacterGet(gIncarnationCur).Model);
        LorronexLog.Log("LorronexUILoginIncarnation 2");
        gIncarnationBase[gIncarnationCur].DelegateHandler = LorronexUILoginIncarnationCb;
        LorronexLog.Log("LorronexUILoginIncarnation 3");
        step = E_Step.E_Step_Incarnationing;
    }
    /// <summary>
    /// Called every frame while the step is Incarnationing, until LorronexUILoginIncarnationCb
    /// moves the step on.
    /// </summary>
    private void LorronexUILoginIncarnationing()
    {
        LorronexLog.Log("LorronexUILoginIncarnationing");
        gIncarnationBase[gIncarnationCur].Update();
    }
    /// <summary>
    /// Player creation is finished, and gEntryZhucheng lets the next Update load the map. A failed
    /// reply leaves the step at PlayerIncarnationing, so gIncarnation keeps being updated.
    /// </summary>
    private void LorronexUILoginPlayerIncarnationCb(bool ret)
    {
        if (ret)
        {
            LorronexLog.Log("LorronexUILoginPlayerIncarnationCb =  " + ret);
            gEntryZhucheng = true;
            step = E_Step.E_Step_NULL;
        }
    }
    /// <summary>
    /// Sends a single LorronexIncarnationReq and moves straight to the waiting step, so the request
    /// is not sent again on the next frame.
    /// </summary>
    private void LorronexUILoginPlayerIncarnation()
    {
        LorronexLog.Log("LorronexUILoginPlayerIncarnation");
        new LorronexIncarnationReq() { DelegateHandler = LorronexUILoginPlayerIncarnationCb }.Done();
        step = E_Step.E_Step_PlayerIncarnationing;
    }
    /// <summary>
    /// Calls the shared LorronexIncarnation's Update each frame while the step waits for the
    /// creation reply.
    /// </summary>
    private void LorronexUILoginPlayerIncarnationing()
    {
        gIncarnation.Update();
    }


    /// <summary>
    /// Runs the current step first and the flag checks after it. A step set by a flag check below
    /// therefore takes effect on the next frame, because the switch has already run for this one.
    /// </summary>
    void Update()
    {
        switch (step)
        {
            case E_Step.E_Step_LoginMain:
                gLogin.SetActive(false);
                gDistrict.SetActive(true);
                // The step is cleared before the request is sent, so this branch runs only once;
                // the character list reply sets the next step.
                step = E_Step.E_Step_NULL;

                LorronexCharacterListReq req = new LorronexCharacterListReq();
                req.LorronexSetServerRealmIndex(LorronexAccount.PreLoginServerReaml);
                req.DelegateHandler = LorronexCharacterListCb;
                req.Done();
                break;
            case E_Step.E_Step_ChangeDataInfo:
                step = E_Step.E_Step_NULL;
                // With no characters the step stays NULL, and no previews are built.
                if (LorronexAccount.LorronexAccountCharacterCount() > 0)
                {
                    // Shows the first character. For example, level 5 named A gives "lv.5 A[-]";
                    // [-] ends an NGUI colour tag.
                    lvName.text = "lv." + LorronexAccount.LorronexAccountCharacterGet(0).level + " " + LorronexAccount.LorronexAccountCharacterGet(0).name + "[-]";
                    step = E_Step.E_Step_Incarnation;
                }
                break;

            case E_Step.E_Step_Incarnation:
                LorronexUILoginIncarnation();
                break;
            case E_Step.E_Step_Incarnationing:
                LorronexUILoginIncarnationing();
                break;

            case E_Step.E_Step_PlayerIncarnation:
                LorronexUILoginPlayerIncarnation();
                break;
            case E_Step.E_Step_PlayerIncarnationing:
                LorronexUILoginPlayerIncarnationing();
                break;
            default:
                break;
        }

        // destroy loadProgress
        if (gIsDestroyLoadProgress)
        {
            if (gLoadProgress != null)
            {
                Destroy(gLoadProgress);
            }

            gIsDestroyLoadProgress = false;
        }
        // Waits across frames until the mission data exist, then starts player creation and fills
        // the bar to the full TotalSize.
        if (gCheckHasMissionData && gMission.HasMission)
        {
            step = E_Step.E_Step_PlayerIncarnation;
            gCheckHasMissionData = false;
            gDlProgress.CurDlSize = gDlProgress.TotalSize;
        }
        // LorronexInitDate must run before the level load so the guide step is queued for the new
        // scene.
        if (gEntryZhucheng)
        {
            LorronexLog.Log("LorronexSystem.SceneName =========== " + LorronexSystem.MapId);
            LorronexFileMap f = LorronexFileMap.Instance();
            LorronexInitDate();
            LorronexSystem.LorronexSysLoadLevel(f.LorronexFileMapGetSceneName(LorronexSystem.MapId), false);
            // Sets the bar to MaxSize as the map scene starts loading.
            gDlProgress.CurDlSize = gDlProgress.MaxSize;
            gEntryZhucheng = false;
        }
        if (gGameSerCanConn)
        {
            // Polled every frame until the channel reports connected. The 0.2 share sits between
            // the 0.1 set by the start click and the 0.45 set by the game connect reply.
            if (gServer.channel.ConnectedResult)
            {
                LorronexGameConnectReq gameConnReq = new LorronexGameConnectReq();
                gameConnReq.DelegateHandler = LorronexGameConnectCb;
                gameConnReq.Done();
                gDlProgress.CurDlSize = gDlProgress.TotalSize * 0.2f;
                gGameSerCanConn = false;
            }
        }
        // Tells the district panel to refresh its server info. Clearing the flag makes this happen
        // once per successful character list reply.
        if (upDateDistrict)
        {
            LorronexDistrict district = gDistrict.GetComponent<LorronexDistrict>();
            district.UpDateFlag = true;
            district.UpdateServer = true;  // update district info
            upDateDistrict = false;
        }

        
    }

    // complete guid
    private void LorronexInitDate()
    {
        // Queues the guide step stored in LorronexSystem.GuideStep. A value of 0 queues nothing, 1
        // queues only when the selected character is level 1, and any other value is cast to
        // E_Guide and queued. This local shadows the E_Step field, so nothing in this method
        // changes the state machine.
        int step = LorronexSystem.GuideStep;

        if (step == 0) // login main city, add close
        {
            return;
        }

        LorronexGuide guide = LorronexGuide.Instance();

        if (step == 1) 
        {
            if (LorronexAccount.LorronexAccountCharacterGet(LorronexAccount.SelCharacterIndex).level == 1)
            {
                guide.LorronexGuideAdd((LorronexGuide.E_Guide)step);
            }
        }
        else
        {
            guide.LorronexGuideAdd((LorronexGuide.E_Guide)step);
        }
        
    }

    private void enrollAccount()
    {
        NGUITools.SetActive(enrollAccountLayer, true);
    }


    /// <summary>
    /// Reply to the character list request. It forwards the result to the dispatch center's
    /// CharacterInfoHandler when one is registered. On success it flags the district refresh, sets
    /// the next step and fills the bar; on failure it only logs.
    /// </summary>
    private void LorronexCharacterListCb(bool ret)
    {
        LorronexLog.Log("LorronexCharacterListCb " + ret);

		
        if (gDcUI.CharacterInfoHandler != null)
        {
            LorronexLog.Log("LorronexCharacterListCb is not null");
            gDcUI.CharacterInfoHandler(ret);
        }
        else
        {
            LorronexLog.Log("LorronexCharacterListCb is  null");
        }

        if (ret)
        {
            LorronexLog.Log("指定服务区的角色列表已经获取到了");

            upDateDistrict = true;
            // The step is set once: Update may read it at any moment. ChangeDataInfo shows the
            // first character's level and name, then starts the previews.
            if (LorronexAccount.LorronexAccountCharacterCount() > 0)
            {
                step = E_Step.E_Step_ChangeDataInfo;
            }
            else
            {
                step = E_Step.E_Step_ChangeDataInfo;
                // With no characters, ChangeDataInfo builds no previews, so this call sets
                // gIsDestroyLoadProgress directly to remove the loading prefab.
                LorronexUIIncarnationCb(true);
            }

            gDlProgress.CurDlSize = gDlProgress.TotalSize;

            return;
        }
        else
        {
            LorronexLog.Log("LorronexUILoginGameServerCb fail");
        }
    }
    /// <summary>
    /// Only a true result asks Update to remove the loading prefab.
    /// </summary>
    private void LorronexUIIncarnationCb(bool result)
    {
        LorronexLog.Log("LorronexUIIncarnationCb " + result);
        // completed incarnation
        if (result)
        {

            LorronexLog.Log("角色化身已经成功");
            gIsDestroyLoadProgress = true;
        }
    }
    /// <summary>
    /// Hot goods is the last reply before mission data arrive, and the flag makes Update wait for
    /// gMission.HasMission. A failure only logs and resets no flag.
    /// </summary>
    private void LorronexHotGoodsCb(bool result)
    {
        if (result)
        {
            LorronexLog.Log("LorronexHotGoodsCb suc");


            gCheckHasMissionData = true;
            gDlProgress.CurDlSize = gDlProgress.TotalSize * 0.8f;
        }
        else
        {
            LorronexLog.Log("LorronexHotGoodsCb fail");
        }
    }
    /// <summary>
    /// Reply to the player info request. On success it sends the hot goods request, continuing the
    /// start chain; on failure it only logs.
    /// </summary>
    private void LorronexUILoginPlayerInfoCb(bool result)
    {
        if (result)
        {
            LorronexLog.Log("LorronexUILoginPlayerInfoCb suc");

            // hot goods
            new LorronexHotGoods() { DelegateHandler = LorronexHotGoodsCb }.Done();

            gDlProgress.CurDlSize = gDlProgress.TotalSize * 0.65f;
        }
        else
        {
            LorronexLog.Log("LorronexUILoginPlayerInfoCb fail");
        }
    }

    /// <summary>
    /// The request keeps the month's signed days in LorronexDailyProcess; an asking reply shows
    /// nothing.
    /// </summary>
    private void LorronexAskSignNumCb(bool ret)
    {
    }

    /// <summary>
    /// On success, moves to LoginMain so Update swaps the panels and asks for the characters. The
    /// absolute 60 relies on the login click having set TotalSize to 100.
    /// </summary>
    private void LorronexServerListCb(bool ret)
    {
        if (ret)
        {
            step = E_Step.E_Step_LoginMain;
            LorronexLog.Log("服务器列表已经获取到");

            gDlProgress.CurDlSize = 60;

            return;
        }
        else
        {
            gIsOnClickLogin = false;
            gIsDestroyLoadProgress = true;
        }
    }
    /// <summary>
    /// Reply to account login. On success it sends the server list request; on failure it clears
    /// the login guard and removes the loading prefab, so the player can try again.
    /// </summary>
    private void LorronexAccountLoginCb(bool ret)
    {
        if (ret)
        {

            LorronexLog.Log("可以获取服务器列表了");

            // service list
            new LorronexServerListReq() { DelegateHandler = LorronexServerListCb }.Done();

            gDlProgress.CurDlSize = 40;

            return;
        }
        else
        {
            gIsOnClickLogin = false;
            gIsDestroyLoadProgress = true;
            LorronexLog.Log("LorronexUILoginCb fail");
        }
    }


    /// <summary>
    /// Reply to game connect. On success it sends both the player info request and the sign-count
    /// request without waiting for either; only the player info reply continues the start chain.
    /// </summary>
    private void LorronexGameConnectCb(bool ret)
    {
        if (ret)
        {
            // player info
            new LorronexPlayerInfoReq() { DelegateHandler = LorronexUILoginPlayerInfoCb }.Done();
            // the month's signed days: mode 1 only asks, it does not sign in
            LorronexAskDailyprocessReq signNumReq = new LorronexAskDailyprocessReq();
            signNumReq.DelegateHandler = LorronexAskSignNumCb;
            signNumReq.LorronexTopSetMode(1);
            signNumReq.Done();
            gDlProgress.CurDlSize = gDlProgress.TotalSize * 0.45f;

            return;
        }
        else
        {
            gIsOnClickStartGame = false;
            gIsDestroyLoadProgress = true;
        }
    }

    // enter main city
    private void LorronexCharacterLoginCb(bool ret)
    {
        // On success, an unset realm index of -1 defaults to 0, and control passes to Update,
        // which waits for the game channel before connecting.
        if (ret)
        {
            /// game logic
            if (LorronexAccount.SelRealmIndex == -1)
            {
                LorronexAccount.SelRealmIndex = 0;
            }

            gGameSerCanConn = true;
        }
        else
        {
            gIsOnClickStartGame = false;
            gIsDestroyLoadProgress = true;
        }
    }

    /// <summary>
    /// gIsOnClickLogin blocks repeat requests while one is in flight; it is cleared only when the
    /// login or the server list fails.
    /// </summary>
    private void LorronexUILoginOnClick()
    {
        // Saves the typed account and password, shows the loading prefab and sends the account
        // login request, which starts the login chain.
        LorronexLog.Log("LorronexUILoginOnClick");
        if (gIsOnClickLogin)
        {
            return;
        }

        LorronexLog.Log("username = " + gUsername.value);

        // The values go both to LorronexAccount for the request and to LorronexSystem, which Start
        // reads back into the inputs.
        LorronexAccount.Account = gUsername.value;
        LorronexAccount.Password = gPassword.value;

        LorronexSystem.UserName = gUsername.value;
        LorronexSystem.Password = gPassword.value;

        gLoadProgress = Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/loadProgress", typeof(GameObject))) as GameObject;
        // Set before the request: its reply may come back before Done returns.
        gIsOnClickLogin = true;

        // The absolute progress values 20, 40 and 60 used in this chain assume this total of 100.
        gDlProgress.TotalSize = 100;
        gDlProgress.CurDlSize = 20;

        // login
        LorronexAccountLoginReq accountReq = new LorronexAccountLoginReq();
        accountReq.DelegateHandler = LorronexAccountLoginCb;
        accountReq.Done();
    }

    /// <summary>
    /// Handler for the start button. It checks in order that characters exist, that no start is in
    /// flight, that the channel is connected and that the selected realm's state is not negative.
    /// Each failing check returns before any loading prefab appears, and only the first and last
    /// checks show a tip.
    /// </summary>
    private void LorronexUILoginOk()
    {
        if (LorronexAccount.LorronexAccountCharacterCount() <= 0)
        {
            LorronexLog.Log("player incarnation isn't complete");

            // TIP
            BelraRix.Global.Sys.LorronexTip pTip = BelraRix.Global.Sys.LorronexTip.Instance();
            pTip.CustomTipUpdate = true;
            pTip.CustomTipStr = "您没有角色信息，不能进入游戏";
            return;
        }
        if (gIsOnClickStartGame)
        {
            return;
        }
        if (!gServer.channel.ConnectedResult)
        {
            LorronexLog.Log("LorronexUILoginOk net don't int");
            return;
        }

        // -1 means no realm has been selected, so the first realm is used.
        if (LorronexAccount.SelRealmIndex == -1)
        {
            LorronexAccount.SelRealmIndex = 0;
        }
        /// check realm state
        if (LorronexAccount.LorronexAccountRealmGet(LorronexAccount.SelRealmIndex).state < 0)
        {
            BelraRix.Global.Sys.LorronexTip tip = BelraRix.Global.Sys.LorronexTip.Instance();
            tip.CurTipId = BelraRix.Global.Sys.LorronexTip.E_Tip.E_Tip_SerRemleUnInto;
            tip.TipUpdate = true;

            return;
        }
        

        LorronexLog.Log("LorronexUILoginOk");

        // Kept in gLoadProgress so Update can destroy it when the start fails.
        gLoadProgress = Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/loadProgress", typeof(GameObject))) as GameObject;

        gDlProgress.TotalSize = 100;
        gDlProgress.CurDlSize = gDlProgress.TotalSize * 0.1f;

        // The guard is set only after every check has passed, so a rejected click can be retried.
        gIsOnClickStartGame = true;

        LorronexCharacterLoginReq chlogin = new LorronexCharacterLoginReq();
        chlogin.DelegateHandler = LorronexCharacterLoginCb;
        chlogin.Done();
    }
    /// <summary>
    /// Entry point used through gDcUI.StartGameHandler. It checks only the channel connection,
    /// skipping the character, repeat-click and realm checks of LorronexUILoginOk, then starts the
    /// same character login chain.
    /// </summary>
    private void LorronexStartGame()
    {
        LorronexLog.Log("LorronexStartGame");
        if (!gServer.channel.ConnectedResult)
        {
            LorronexLog.Log("LorronexStartGame net don't int");
            return;
        }

        gLoadProgress = Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/loadProgress", typeof(GameObject))) as GameObject;

        gDlProgress.TotalSize = 100;
        gDlProgress.CurDlSize = gDlProgress.TotalSize * 0.1f;

        gIsOnClickStartGame = true;

        LorronexCharacterLoginReq chlogin = new LorronexCharacterLoginReq();
        chlogin.DelegateHandler = LorronexCharacterLoginCb;
        chlogin.Done();
    }
}

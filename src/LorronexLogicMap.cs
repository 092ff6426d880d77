/*
 * A scene component whose only work runs on Start: it asks Unity to unload unused assets and
 * forces a garbage collection. Its other methods are empty.
 */
using UnityEngine;
using System;
using ICSharpCode.SharpZipLib.Zip;
using BelraRix.Global.File;
using BelraRix.Global.ButReq;
using BelraRix.UI;
using BelraRix.Character;
using BelraRix.Global.Incarnation;
using BelraRix.Global.Action;

public class LorronexLogicMap : MonoBehaviour
{
    public LorronexLogicMap()
    {
    }

    void Awake()
    {
       
    }

    void Start()
    {
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    // Update is called once per frame
    void Update()
    {

    }
};

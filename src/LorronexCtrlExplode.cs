/*
 * When a collider tagged "Monsters" leaves this trigger, two fire effects spawn 3.5 units ahead of
 * this object, each lasting 2 seconds. The object then deactivates itself.
 */
using System;

using UnityEngine;

using BelraRix.Global.Action;
using BelraRix.Character;
using BelraRix.Global.File;


public class LorronexCtrlExplode : MonoBehaviour
{
    public float radius = 5.0f;
    public float power = 10.0f;
    public float upwardModifier = 3.0f;

    Transform gExplodeTransf;

    GameObject gHuoQiu = null;
    GameObject gHuoQiuDiMian = null;
    Vector3 gPos;

    void Start()
    {
        gExplodeTransf = transform;
    }

    void OnTriggerExit(Collider collider)
    {
        if (collider.tag.Equals("Monsters"))
        {
            // Example: position (0,0,0) facing +z gives (0,0,3.5).
            gPos = gExplodeTransf.position + gExplodeTransf.forward * 3.5f;
            Debug.Log("gPos------>"+gPos);
            // The null test is Unity's, so once the earlier effect is destroyed after 2 seconds it
            // reads as missing and a new one can spawn.
            if (!gHuoQiu)
            {
                gHuoQiu = LorronexSFXAction.LorronexLoadResWithPos("LORRONEX/Prefabs/SFX/Magician/SP_CH_Bs1_huoqiubeiji 1", 
                                            new Vector3(gPos.x, gPos.y, gPos.z),
                                             2);
            }

            if (!gHuoQiuDiMian)
            {
                gHuoQiuDiMian = 
                                    LorronexSFXAction.LorronexLoadResWithPos("LORRONEX/Prefabs/SFX/Magician/SP_CH_Bs1_huoqiubeijidimian",
                                    new Vector3(gPos.x, gPos.y, gPos.z),
                                    2);
            }

            // While inactive, this object gets no more trigger events.
            gameObject.SetActive(false);
        }
    }
}//eof class LorronexCtrlExplode

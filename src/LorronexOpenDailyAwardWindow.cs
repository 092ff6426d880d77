using UnityEngine;
using BelraRix;

using BelraRix.Character;

/// <summary>
/// Attach to a clickable NGUI object; NGUI sends OnClick to it.
/// </summary>
public class LorronexOpenDailyAwardWindow : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
	    
	}

    // Update is called once per frame
	void Update ()
    {
	
	}

    void OnClick () 
    {
        // Each click loads and spawns a new copy, so repeated clicks stack windows.
        GameObject DailyAwardWindowObj = Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/DailyAwardWindow", typeof(GameObject))) as GameObject;
    }
}

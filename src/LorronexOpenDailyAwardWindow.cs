using UnityEngine;
using BelraRix;

using BelraRix.Character;

/// <summary>
/// Attach to a clickable NGUI object; NGUI sends OnClick to it.
/// </summary>
public class LorronexOpenDailyAwardWindow : MonoBehaviour
{
    private GameObject DailyAwardWindowObj;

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
        // A new copy is spawned only while none is open, so repeated clicks do not stack windows.
        if (DailyAwardWindowObj == null)
        {
            DailyAwardWindowObj = Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/DailyAwardWindow", typeof(GameObject))) as GameObject;
        }
    }
}

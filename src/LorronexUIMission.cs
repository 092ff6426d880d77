using UnityEngine;

using BelraRix.Global.ButReq.Zc;

public class LorronexUIMission : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    private void LorronexMissionAcceptCb(bool ret)
    {

    }

    /// <summary>
    /// Always accepts the same fixed mission id; the reply callback does nothing.
    /// </summary>
    void OnClick()
    {
        LorronexMissionAcceptReq req = new LorronexMissionAcceptReq();
        req.LorronexMissionAcceptSetSelectMid(140002);
        req.DelegateHandler = LorronexMissionAcceptCb;
        req.Done();
    }
}

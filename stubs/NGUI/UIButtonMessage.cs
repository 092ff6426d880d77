// Replacement for NGUI: on click, sends functionName to target (this object when none), with the
// clicked object as the argument.
using UnityEngine;

public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	void OnClick()
	{
		(target != null ? target : gameObject).SendMessage(functionName, gameObject);
	}
}

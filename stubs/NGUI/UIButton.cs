// Replacement for NGUI: a button; the game only moves and scales it through its transform.
using UnityEngine;

public class UIButton : MonoBehaviour
{
}

// Replacement for NGUI: the button widget; the host delivers its clicks, so it holds nothing.
using UnityEngine;

public class UIButton : MonoBehaviour
{
}

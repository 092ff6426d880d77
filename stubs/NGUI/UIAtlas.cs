// Replacement for NGUI: an atlas of sprites, known by its name; nothing is drawn.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}

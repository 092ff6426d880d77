// Stand-in for Unity: the attribute that hides a public field from the inspector; it does nothing here.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute
	{
	}
}

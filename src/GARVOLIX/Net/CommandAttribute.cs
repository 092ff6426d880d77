/*
 * Empty marker attribute; Formater and ColoringFormater register command types that carry it.
 */
using System;

namespace GARVOLIX.Net
{
	public class CommandAttribute : Attribute
	{
		public CommandAttribute()
		{
		}
	}
}

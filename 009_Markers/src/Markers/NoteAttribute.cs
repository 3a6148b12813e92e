using System;

namespace Markers.Group1
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
	internal class NoteAttribute : Attribute
	{
		public NoteAttribute(string text)
		{
		}
	}
}

/*
 * Marker attribute that can be repeated on an assembly; its constructor does not store the text.
 */
using System;

namespace Markers
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
	internal class NoteAttribute : Attribute
	{
		public NoteAttribute(string text)
		{
		}
	}
}

using System;

namespace Markers.Group3
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
	internal class TagAttribute : Attribute
	{
		public TagAttribute(string text)
		{
		}
	}
}

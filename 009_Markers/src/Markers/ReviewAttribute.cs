using System;

namespace Markers.Group6
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
	internal class ReviewAttribute : Attribute
	{
		public ReviewAttribute(string text)
		{
		}
	}
}

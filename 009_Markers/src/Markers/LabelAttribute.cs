using System;

namespace Markers.Group2
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
	internal class LabelAttribute : Attribute
	{
		public LabelAttribute(string text)
		{
		}
	}
}

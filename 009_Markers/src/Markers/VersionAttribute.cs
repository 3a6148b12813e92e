using System;

namespace Markers.Group4
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
	internal class VersionAttribute : Attribute
	{
		public VersionAttribute(string text)
		{
		}
	}
}

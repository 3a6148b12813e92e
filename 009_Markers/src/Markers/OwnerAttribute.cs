using System;

namespace Markers.Group5
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
	internal class OwnerAttribute : Attribute
	{
		public OwnerAttribute(string text)
		{
		}
	}
}

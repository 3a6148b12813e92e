/*
 * Assembly-level attribute that may be applied more than once; its constructor accepts a name and
 * keeps nothing.
 */
using System;

namespace vc.cppcli.attributes
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}

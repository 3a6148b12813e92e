/*
 * Marks when a type or member became available, packing major, minor, build and revision into one
 * integer, so versions compare as plain numbers. VersionText unpacks that integer again for
 * display. The two shorter constructors fill the missing parts with zero.
 */
using System;
using System.Globalization;

namespace ZalsaNia.Kernel.Automating
{
	[global::System.AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface)]
	public class AvailableSinceVersionAttribute : Attribute
	{
		public AvailableSinceVersionAttribute(int inMajor, int inMinor) : this(inMajor, inMinor, 0, 0)
		{
		}

		public AvailableSinceVersionAttribute(int inMajor, int inMinor, int inBuild) : this(inMajor, inMinor, inBuild, 0)
		{
		}

		public AvailableSinceVersionAttribute(int inMajor, int inMinor, int inBuild, int inRevision)
		{
			// Example: 7, 16, 400, 20 gives ((716 * 1000) + 400) * 1000 + 20 = 716400020. The
			// parts only round-trip while minor is below 100 and build and revision are each below
			// 1000.
			version = ((((inMajor * 100) + inMinor) * 1000 + inBuild) * 1000 + inRevision);
		}

		private int version;
		public int Version { get { return version; } }

		public string VersionText
		{
			get
			{
				var lVersion = version;

				// Undoes the packing with divide-and-subtract steps. From 716400020 this yields
				// major 7, minor 16, build 400 and revision 20.
				var lMajor = lVersion / 100000000;
				lVersion -= lMajor * 100000000;

				var lMinor = lVersion / 1000000;
				lVersion -= lMinor * 1000000;

				var lBuild = lVersion / 1000;
				lVersion -= lBuild * 1000;

				var lRevision = lVersion;

				return String.Format(CultureInfo.InvariantCulture, "{0}.{1:D2}.{2:D3}.{3:D3}", lMajor, lMinor, lBuild, lRevision);
			}
		}
	}
}

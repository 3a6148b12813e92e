/*
 * Holds processor identification text, numeric identity fields, core counts and instruction-set
 * feature flags as public fields with no logic, so whatever code creates an instance must set
 * every value.
 */
namespace ZalsaNia.Kernel.XK.CpuCaps
{
	public class CpuInfo
	{
		public string IdentificationString;

		public string CPUBrandString;

		public int SteppingID;

		public int Model;

		public int Family;

		public int ProcessorType;

		public int ExtendedModel;

		public int ExtendedFamily;

		public int BrandIndex;

		public int LogicalProcessorCount;

		public int CoreCount;

		/// <summary>
		/// The flags below start false and the counts above start at zero, as is usual for fields,
		/// until they are set.
		/// </summary>
		public bool HasMMX;

		public bool HasSSE;

		public bool HasSSE2;

		public bool HasSSE3;

		public bool HasSSSE3;

		public bool HasSSE41;

		public bool HasSSE42;

		public bool HasSSE4A;

		public bool SupportsMisalignedSSE;

		public bool HasPREFETCH;

		public bool HasMMXExtensions;

		public bool Is64BitAvailable;

		public bool Has3DNow;

		public bool Has3DNowExt;

		public bool HasAVX;

		public bool HasAVX2;

		public bool HasAVX512F;

		public bool HasFMA3;

		public bool HasFMA4;

		public bool HasHyperthreading;

		public bool HasHypervisor;

		public bool IsVirtualMachine;
	}
}

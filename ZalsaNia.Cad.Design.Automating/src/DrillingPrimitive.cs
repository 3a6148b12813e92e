using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Base class for Drilling primitive features.
	/// </summary>
	[DataContract]
	[KnownType(typeof(DrillingHolePrimitive))]
	[KnownType(typeof(DrillingSpotFacingPrimitive))]
	[KnownType(typeof(DrillingCounterSinkingPrimitive))]
	[KnownType(typeof(DrillingTappedHolePrimitive))]
	[AvailableSinceVersion(7, 14, 0)]
	public abstract class DrillingPrimitive
	{
		/// <summary>
		/// Primitive depth type.
		/// </summary>
		[DataMember]
		private DrillingPrimitiveDepthType primitiveDepthType = DrillingPrimitiveDepthType.Blind;

		/// <summary>
		/// Machining process applied to this hole
		/// </summary>
		[DataMember]
		private PdmObjectId machiningProcess = PdmObjectId.Empty;

		/// <summary>
		/// Index of the machining process value (of its table) applied to this hole
		/// </summary>
		[DataMember]
		private int machiningProcessValue = -1;

		/// <summary>
		/// Primitive type.
		/// </summary>
		public abstract DrillingPrimitiveType PrimitiveType
		{
			// Derived from the concrete class and never serialized; KnownType above lets the four
			// subclasses travel as this base type.
			get;
		}

		/// <summary>
		/// Constructor used for remote procedure call.
		/// </summary>
		public DrillingPrimitive()
		{
		}

		/// <summary>
		/// Primitive Depth type.
		/// </summary>
		public DrillingPrimitiveDepthType PrimitiveDepthType
		{
			// Defaults to Blind unless a subclass constructor changes it, as the through-hole
			// constructor does.
			get { return (this.primitiveDepthType); }
			set { this.primitiveDepthType = value; }
		}

		/// <summary>
		/// IMachinedPart or IMachinedPartPiece interaction document
		/// </summary>
		public PdmObjectId MachiningProcessDocument
		{
			// PdmObjectId.Empty by default means no machining process is applied.
			get { return (machiningProcess); }
			set { machiningProcess = value; }
		}

		/// <summary>
		/// Index of the machining process value (of its table) applied to this hole
		/// </summary>
		public int MachiningProcessValue
		{
			// -1 by default means no row of the process table is chosen; it is only meaningful
			// with a process document set.
			get { return (machiningProcessValue); }
			set { machiningProcessValue = value; }
		}
	}
}

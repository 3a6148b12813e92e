using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Drilling tapped hole primitive.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 0)]
	public class DrillingTappedHolePrimitive : DrillingPrimitive
	{
		/// <summary>
		/// Diameter.
		/// </summary>
		[DataMember]
		public SmartReal HoleDiameter;

		/// <summary>
		/// Hole Depth
		/// </summary>
		[DataMember]
		public SmartReal HoleDepth;

		/// <summary>
		/// Hole Bottom type
		/// </summary>
		[DataMember]
		public DrillingHolePrimitiveBottomType HoleBottomType;

		/// <summary>
		/// Bottom angle
		/// </summary>
		[DataMember]
		public SmartReal HoleBottomAngle;

		/// <summary>
		/// Taper angle
		/// </summary>
		[DataMember]
		public SmartReal HoleTaperAngle;

		/// <summary>
		/// True if the hole is tapered.
		/// </summary>
		[DataMember]
		public SmartBoolean IsTaperedHole;

		/// <summary>
		/// True if the thread is tapered.
		/// </summary>
		[DataMember]
		public SmartBoolean IsTaperedThread;

		/// <summary>
		/// True if the hole is left handed.
		/// </summary>
		[DataMember]
		public SmartBoolean IsLeftHand;

		/// <summary>
		/// Set to false by the constructor; no summary describes it, so check how the host reads it
		/// before relying on it.
		/// </summary>
		[DataMember]
		public bool IsHoleTotalDepth;

		/// <summary>
		/// Tapping Diameter.
		/// </summary>
		[DataMember]
		public SmartReal TappingDiameter;

		/// <summary>
		/// Tapping pitch
		/// </summary>
		[DataMember]
		public SmartReal TappingPitch;

		/// <summary>
		/// Tapping depth
		/// </summary>
		[DataMember]
		public SmartReal TappingDepth;

		/// <summary>
		/// True if tapping depth is complete.
		/// </summary>
		[DataMember]
		public SmartBoolean IsCompleteTapping;

		/// <summary>
		/// Description.
		/// </summary>
		[DataMember]
		public string Description;

		/// <summary>
		/// is a standard definition of the thread
		/// </summary>
		[DataMember]
		public bool IsStandard;

		/// <summary>
		/// Start number of threading
		/// </summary>
		[DataMember]
		public SmartInteger ThreadStartNumber;

		/// <summary>
		/// Constructor for tapped hole with hole and tapping parameters.
		/// </summary>
		/// <param name="inDiameter">Hole diameter></param>
		/// <param name="inDepth">Hole Depth</param>
		/// <param name="inBottomType">Hole bottom type.</param>
		/// <param name="inTappingDiameter">Tapping diameter.</param>
		/// <param name="inTappingPitch">Tapping pitch.</param>
		/// <param name="inDescription">Description (e.g : "M4", "3/16")</param>
		public DrillingTappedHolePrimitive(SmartReal inDiameter, SmartReal inDepth, DrillingHolePrimitiveBottomType inBottomType, SmartReal inTappingDiameter, SmartReal inTappingPitch, string inDescription)
		{
			// Built as a non-standard thread from the given diameter, pitch and description;
			// IsStandard must be set by the caller if needed.
			IsStandard = false;
			HoleDiameter = inDiameter;
			HoleDepth = inDepth;
			HoleBottomType = inBottomType;
			IsHoleTotalDepth = false;
			TappingDiameter = inTappingDiameter;
			TappingPitch = inTappingPitch;
			Description = inDescription;
			IsTaperedHole = new SmartBoolean(false);
			// Complete tapping is the default, so TappingDepth is left null and only matters when
			// IsCompleteTapping is false.
			IsCompleteTapping = new SmartBoolean(true);
			// A single-start, right-hand thread that is not tapered is the default.
			ThreadStartNumber = new SmartInteger(1);
			IsLeftHand = new SmartBoolean(false);
			IsTaperedThread = new SmartBoolean(false);
		}

		/// <summary>
		/// Primitive type.
		/// </summary>
		public override DrillingPrimitiveType PrimitiveType
		{
			get
			{
				return DrillingPrimitiveType.TappedHole;
			}
		}
	}
}

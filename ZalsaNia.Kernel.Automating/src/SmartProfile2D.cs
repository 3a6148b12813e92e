using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents an empty or element smart profile 2D:
	///	None: no reference at all, Type = SmartProfile2DType.None, ElementId = ElementId.Empty, ItemLabel = ItemLabel.Empty
	/// or
	///	Element: reference to an element of another profile, Type = SmartProfile2DType.Element, ElementId <> ElementId.Empty, ItemLabel = ItemLabel.Empty or <> ItemLabel.Empty
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17, 0, 0)]
	public class SmartProfile2D : SmartObject
	{
		/// <summary>
		/// Builds the None state. IsReversed is stored independently of Type, so even a None
		/// profile carries a direction flag.
		/// </summary>
		internal SmartProfile2D()
		{
			Type = SmartProfile2DType.None;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
			IsReversed = false;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public SmartProfile2D(SmartProfile2DType inType, ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			// Stores the arguments without checking them against the summary rules, so callers
			// must pass a consistent combination, for example Element with a non-empty ElementId.
			Type = inType;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
			IsReversed = inIsReversed;
		}

		/// <summary>
		/// Constructor, creating an Element smart profile 2D with an ElementId and without ItemLabel.
		/// </summary>
		public SmartProfile2D(ElementId inElementId, bool inIsReversed)
		{
			Type = SmartProfile2DType.Element;
			ElementId = inElementId;
			// The summary allows an Element profile with or without an ItemLabel; this overload
			// gives the form without one.
			ItemLabel = ItemLabel.Empty;
			IsReversed = inIsReversed;
		}

		/// <summary>
		/// Constructor, creating an Element smart profile 2D with an ElementId and an ItemLabel.
		/// </summary>
		public SmartProfile2D(ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			Type = SmartProfile2DType.Element;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
			IsReversed = inIsReversed;
		}

		/// <summary>
		/// SmartProfile2DType
		/// </summary>
		[DataMember]
		public SmartProfile2DType Type;

		/// <summary>
		/// For Element smart profile, the element
		/// </summary>
		[DataMember]
		public ElementId ElementId;

		/// <summary>
		/// For Element smart profile, the ItemLabel
		/// </summary>
		[DataMember]
		public ItemLabel ItemLabel;

		/// <summary>
		/// The profile is reversed
		/// </summary>
		[DataMember]
		public bool IsReversed;
	}
}

using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents an empty, element or bcad element smart shape:
	///	None: no reference at all, Type = SmartShapeType.None, ElementId = ElementId.Empty
	/// or
	///	Element: reference to an element of another shape, Type = SmartShapeType.Element, ElementId <> ElementId.Empty
	/// or
	///	BcadElement: reference to a given particuliar shape description without any reference to element, Type = SmartShapeType.BcadElement, ElementId = ElementId.Empty
	/// Test of bcad element (resp. standard ZalsaNia element) shape can be done with IsBcadElement (resp. Element) property.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 8, 302, 80)]
	public class SmartShape : SmartObject
	{
		// Internal use
		internal SmartShape()
		{
			// None state. DataContractSerializer does not call it when deserializing.
			Type = SmartShapeType.None;
			ElementId = ElementId.Empty;
		}

		/// <summary>
		/// Constructor, to give directly type and smart shape.
		/// </summary>
		///
		/// <param name="inType"> The SmartShapeType. </param>
		///
		/// <param name="inElementId"> The smart shape. </param>
		public SmartShape(SmartShapeType inType, ElementId inElementId)
		{
			// The only constructor that can produce BcadElement, which by the summary keeps
			// ElementId.Empty; the arguments are stored without checking that combination.
			Type = inType;
			ElementId = inElementId;
		}

		/// <summary>
		/// Constructor, creating an Element smart shape.
		/// </summary>
		public SmartShape(ElementId inElementId)
		{
			// Type is forced to Element whatever inElementId holds, including ElementId.Empty.
			Type = SmartShapeType.Element;
			ElementId = inElementId;
		}

		/// <summary>
		/// SmartShapeType
		/// </summary>
		[DataMember]
		public SmartShapeType Type;

		/// <summary>
		/// For Element smart shape, the element
		/// </summary>
		[DataMember]
		public ElementId ElementId;
	}
}

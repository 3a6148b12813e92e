using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents an empty, basic or element smart code:
	///	None: no reference at all, Type = SmartCodeType.None, Value = null, ElementId = ElementId.Empty
	///	or
	///	Basic: reference to a given code, Type = SmartCodeType.Basic, Value != null, ElementId = ElementId.Empty
	///	or
	///	Element: reference to an element of another code, Type = SmartCodeType.Element, Value = null, ElementId != ElementId.Empty
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17, 0, 0)]
	public class SmartCode : SmartObject
	{
		/// <summary>
		/// Builds the None state. DataContractSerializer does not run constructors, so a
		/// deserialized instance takes every field from the message and the summary rules are not
		/// rechecked.
		/// </summary>
		internal SmartCode()
		{
			Type = SmartCodeType.None;
			Value = null;
			ElementId = ElementId.Empty;
		}

		/// <summary>
		/// Constructor, creating a Basic smart code.
		/// </summary>
		public SmartCode(string inValue)
		{
			Type = SmartCodeType.Basic;
			// Stored as given; a null inValue still yields Type Basic.
			Value = inValue;
			ElementId = ElementId.Empty;
		}

		/// <summary>
		/// Constructor, creating an Element smart code.
		/// </summary>
		public SmartCode(ElementId inElementId)
		{
			Type = SmartCodeType.Element;
			Value = null;
			ElementId = inElementId;
		}

		/// <summary>
		/// SmartCodeType
		/// </summary>
		[DataMember]
		public SmartCodeType Type;

		/// <summary>
		/// For Basic smart code, the value of the code.
		/// </summary>
		[DataMember]
		public string Value;

		/// <summary>
		/// For Element smart code, the element.
		/// </summary>
		[DataMember]
		public ElementId ElementId;
	}
}

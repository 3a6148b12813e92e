using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Used to specify as a smart parameter for automated <see cref="texts"/>.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7,8,0,0)]
	public class SmartText : SmartObject
	{
		#region Constructors & Data

		/// <summary>
		/// Text is totaly unknow
		/// <para/><b>Never use explicitly: used internally</b>
		/// </summary>
		internal SmartText()
		{
			// Value and Formula start null and both ids start empty, so nothing is specified.
			Type		= SmartTextType.None;
			Value		= null;
			ElementId	= ElementId.Empty;
			ItemLabel	= ItemLabel.Empty;
			Formula		= null;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartText(SmartTextType inType, string inValue, ElementId inElementId, ItemLabel inItemLabel, string inFormula)
		{
			Type		= inType;
			Value		= inValue;
			ElementId	= inElementId;
			ItemLabel	= inItemLabel;
			Formula		= inFormula;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartText(string inValue)
		{
			// A plain literal text has no formula and no element reference.
			Type		= SmartTextType.Basic;
			Value		= inValue;
			ElementId	= ElementId.Empty;
			ItemLabel	= ItemLabel.Empty;
			Formula		= null;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartText(ElementId inElementId)
		{
			Type		= SmartTextType.Element;
			Value		= null;
			ElementId	= inElementId;
			ItemLabel	= ItemLabel.Empty;
			Formula		= null;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartText(ElementId inElementId, ItemLabel inItemLabel)
		{
			// Adding a label switches the type to Item rather than Element.
			Type		= SmartTextType.Item;
			Value		= null;
			ElementId	= inElementId;
			ItemLabel	= inItemLabel;
			Formula		= null;
		}

		/// <summary>
		/// The data
		/// </summary>
		[DataMember]
		public					SmartTextType				Type;

		[DataMember]
		public							string				Value;

		[DataMember]
		public						ElementId				ElementId;

		[DataMember]
		public							ItemLabel			ItemLabel;

		/// <summary>
		/// Formula is set only by the general constructor; every other constructor leaves it null.
		/// </summary>
		[DataMember]
		public								string				Formula;

		#endregion

	}
}

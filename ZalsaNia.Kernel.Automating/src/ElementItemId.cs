using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Defines an Id that combines of  <see cref="DocumentId"/>-<see cref="ElementId"/>-<see cref="ItemLabel"/>.
	/// </summary>
	[DataContractAttribute]
	[AvailableSinceVersion(7, 7, 0, 0)]
	public struct ElementItemId : IEquatable<ElementItemId>
	{
		#region Constructors

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inItemLabel"></param>
		public ElementItemId(ElementId inElementId, ItemLabel inItemLabel)
		{
			// The document is not stored here; it is read from the element id.
			elementId		= inElementId;
			itemLabel		= inItemLabel;
		}

		#endregion

		#region Public Interface

		#region Operators

		/// <summary>
		/// Overrides the = sign operator
		/// </summary>
		public static bool operator==(ElementItemId inElementItemId1, ElementItemId inElementItemId2)
		{
			return inElementItemId1.elementId == inElementItemId2.elementId && inElementItemId1.itemLabel == inElementItemId2.itemLabel;
		}

		/// <summary>
		/// Overrides the != sign operator
		/// </summary>
		public static bool operator!=(ElementItemId inElementItemId1, ElementItemId inElementItemId2)
		{
			// This operator is written out separately, so it must stay the exact negation of the
			// equality operator above.
			return inElementItemId1.elementId != inElementItemId2.elementId || inElementItemId1.itemLabel != inElementItemId2.itemLabel;
		}

		#endregion

		#region Properties

		public	DocumentId			DocumentId
		{
			get
			{
				return	(elementId.DocumentId);
			}
		}

		public ElementId			ElementId
		{
			get
			{
				return elementId;
			}
		}

		public	ItemLabel			ItemLabel
		{
			get
			{
				return itemLabel;
			}
		}

		public	byte				ItemType
		{
			get
			{
				return itemLabel.Type;
			}
		}

		/// <summary>
		/// Emptiness looks only at the label, so an id with a real element and an empty label still
		/// counts as empty.
		/// </summary>
		public	bool				IsEmpty
		{
			get
			{
				return	(itemLabel.IsEmpty);
			}
		}

		/// <summary>
		/// Gets a value indicating whether the specified object is equal to the current instance
		/// </summary>
		public override bool Equals(object inObject)
		{
			// A boxed value of another type, or null, is never equal.
			return (inObject is ElementItemId) && this == (ElementItemId) inObject;
		}

		/// <summary>
		/// Gets the hashcode for the current instance
		/// </summary>
		public override int GetHashCode()
		{
			// The XOR must combine exactly the two fields that equality compares, so that equal
			// ids always share a hash.
			return elementId.GetHashCode() ^ itemLabel.GetHashCode();
		}

		#endregion

		/// <summary>
		/// Returns a value indicating whether this instance is equal to another object
		/// </summary>
		public bool			Equals(ElementItemId other)
		{
			return	this == other;
		}

		#endregion

		#region Constant Values

		/// <summary>
		/// Empty Id.
		/// </summary>
		public static readonly ElementItemId Empty = new ElementItemId(ElementId.Empty, ItemLabel.Empty);

		#endregion

		#region Data

		/// <summary>
		/// Only these two fields are serialized; the document, item type and emptiness are all
		/// derived from them.
		/// </summary>
		[DataMember]
		private ElementId elementId;

		[DataMember]
		private ItemLabel itemLabel;
		#endregion
	}
}

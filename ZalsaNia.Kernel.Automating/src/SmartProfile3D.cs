using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Used to specify as a smart parameter for automated <see cref="profile3Ds"/>.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7,7,0,0)]
	public class SmartProfile3D : SmartObject
	{
		#region Constructors & Data

		/// <summary>
		/// Profile 3D is totaly unknow
		/// <para/><b>Never use explicitly: used internally</b>
		/// </summary>
		internal SmartProfile3D()
		{
			// As in the other smart objects, None with empty ids and no reversal means nothing is
			// specified yet.
			Type			= SmartProfile3DType.None;
			ElementId		= ElementId.Empty;
			ItemLabel		= ItemLabel.Empty;
			IsReversed		= false;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartProfile3D(SmartProfile3DType inType, ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			Type			= inType;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
			IsReversed		= inIsReversed;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartProfile3D(ElementId inElementId, bool inIsReversed)
		{
			Type			= SmartProfile3DType.Element;
			ElementId		= inElementId;
			ItemLabel		= ItemLabel.Empty;
			IsReversed		= inIsReversed;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartProfile3D(ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			// The type stays Element even when an item label is supplied; only the general
			// constructor can set any other type.
			Type			= SmartProfile3DType.Element;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
			IsReversed		= inIsReversed;
		}

		/// <summary>
		/// The data
		/// </summary>
		[DataMember]
		public					SmartProfile3DType				Type;

		[DataMember]
		public						ElementId		ElementId;

		[DataMember]
		public							ItemLabel	ItemLabel;

		/// <summary>
		/// This flag is stored independently of the type, so a reversed profile can be requested
		/// for any kind of reference.
		/// </summary>
		[DataMember]
		public									bool		IsReversed;

		#endregion

	}
}

using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Used to specify as a smart parameter for automated <see cref="section3Ds"/>.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7,7,0,0)]
	public class SmartSection3D : SmartObject
	{
		#region Constructors & Data

		/// <summary>
		/// Section 3D is totaly unknow
		/// <para/><b>Never use explicitly: used internally</b>
		/// </summary>
		internal SmartSection3D()
		{
			// The parameterless constructor leaves the type at None with both ids empty, so the
			// object refers to no geometry and no element.
			Type			= SmartSection3DType.None;
			ElementId		= ElementId.Empty;
			ItemLabel		= ItemLabel.Empty;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inType"></param>
		/// <param name="inElementId"></param>
		/// <param name="inItemLabel"></param>
		public SmartSection3D(SmartSection3DType inType, ElementId inElementId, ItemLabel inItemLabel)
		{
			// No check is made that the type agrees with the id and label passed in; every
			// combination is stored as given.
			Type			= inType;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inElementId"></param>
		public SmartSection3D(ElementId inElementId)
		{
			Type			= SmartSection3DType.Element;
			ElementId		= inElementId;
			ItemLabel		= ItemLabel.Empty;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inItemLabel"></param>
		public SmartSection3D(ElementId inElementId, ItemLabel inItemLabel)
		{
			// This overload keeps the Element type even when a label is given, so the label
			// travels with the id without switching the kind of reference.
			Type			= SmartSection3DType.Element;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
		}

		/// <summary>
		/// The data
		/// </summary>
		[DataMember]
		public					SmartSection3DType				Type;

		[DataMember]
		public						ElementId		ElementId;

		[DataMember]
		public							ItemLabel		ItemLabel;

		#endregion

	}
}

using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Provides a list of item types.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 10, 300, 60)]
	public enum ItemType
	{
		/// <summary>
		/// This entity is none selectable.
		/// </summary>
		[EnumMember]
		None = 0,

		/// <summary>
		/// This entity is a sketch vertex.
		/// </summary>
		[EnumMember]
		SketchVertex = 118,

		/// <summary>
		/// This entity is a sketch segment.
		/// </summary>
		[EnumMember]
		SketchSegment = 115,

		/// <summary>
		/// This entity is a sketch surface.
		/// </summary>
		[EnumMember]
		SketchSurface = 102,

		/// <summary>
		/// This entity is a sketch profile.
		/// </summary>
		[EnumMember]
		SketchProfile = 112,

		/// <summary>
		/// This entity is a sketch group.
		/// </summary>
		[EnumMember]
		SketchGroup = 103,

		/// <summary>
		/// This entity is a sketch block.
		/// </summary>
		[EnumMember]
		SketchBlock = 98,

		/// <summary>
		/// This entity is a sketch section.
		/// </summary>
		[EnumMember]
		SketchSection = 122,

		/// <summary>
		/// This entity is a shape vertex.
		/// </summary>
		[EnumMember]
		ShapeVertex = 86,

		/// <summary>
		/// This entity is a shape edge.
		/// </summary>
		[EnumMember]
		ShapeEdge = 69,

		/// <summary>
		/// This entity is a shape face.
		/// </summary>
		[EnumMember]
		ShapeFace = 70,
	}
}

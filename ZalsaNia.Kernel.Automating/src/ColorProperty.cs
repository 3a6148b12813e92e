/*
 * Defines serializable colour property values: ColorProperty stores one Color in Value and reports
 * PropertyType.Color, while ColorWithDescriptionProperty adds a Description string and reports
 * PropertyType.ColorWithDescription. Every constructor that takes a colour builds a new Color from
 * its red, green and blue bytes instead of keeping the argument itself.
 */
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	[DataContract]
	[AvailableSinceVersion(7, 18, 0, 0)]
	public class ColorWithDescriptionProperty : ColorProperty
	{
		[DataMember]
		public string Description;

		/// <summary>
		/// Each constructor here implicitly runs the parameterless base constructor first, then
		/// overwrites Value.
		/// </summary>
		public ColorWithDescriptionProperty(byte rValue, byte gValue, byte bValue, string inDescription)
		{
			Value = new Color(rValue, gValue, bValue);
			Description = inDescription;
		}

		public ColorWithDescriptionProperty(Color inColor, string inDescription)
		{
			Value = new Color(inColor.R, inColor.G, inColor.B);
			Description = inDescription;
		}

		public ColorWithDescriptionProperty(System.Drawing.Color inValue, string inDescription)
		{
			// Only R, G and B are read, so the alpha of a System.Drawing.Color is dropped.
			Value = new Color(inValue.R, inValue.G, inValue.B);
			Description = inDescription;
		}

		#region Property Overrides

		public override PropertyType Type
		{
			get
			{
				return PropertyType.ColorWithDescription;
			}
		}

		#endregion
	}

	[DataContract]
	[AvailableSinceVersion(7, 18, 0, 0)]
	public class ColorProperty : Property
	{
		[DataMember]
		public Color Value;

		public ColorProperty(Color inColor)
		{
			Value = new Color(inColor.R, inColor.G, inColor.B);
		}

		public ColorProperty(byte rValue, byte gValue, byte bValue)
		{
			Value = new Color(rValue, gValue, bValue);
		}

		public ColorProperty(System.Drawing.Color inValue)
		{
			Value = new Color(inValue.R, inValue.G, inValue.B);
		}

		/// <summary>
		/// Leaves Value unset.
		/// </summary>
		public ColorProperty()
		{

		}

		#region Property Overrides

		public override PropertyType Type
		{
			get
			{
				return PropertyType.Color;
			}
		}

		#endregion
	}

}

using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Bend feature
	/// </summary>
	[DataContract]
	public class BendFeature
	{
		/// <summary>
		/// Radius
		/// </summary>
		[DataMember]
		private Real radius;

		/// <summary>
		/// Angle
		/// </summary>
		[DataMember]
		private Real angle;

		/// <summary>
		/// Length
		/// </summary>
		[DataMember]
		private Real length;

		/// <summary>
		/// Constructor 
		/// </summary>
		public BendFeature()
		{
		}

		/// <summary>
		/// The structure is immutable, so the contructor sets the values.
		/// </summary>
		/// <param name="inRadius">Radius</param>
		/// <param name="inAngle">Angle</param>
		/// <param name="inLength">Length</param>
		public BendFeature(Real inRadius, Real inAngle, Real inLength)
		{
			// Nothing checks the three values; the parameterless constructor leaves all three at
			// their default Real.
			radius = inRadius;
			angle = inAngle;
			length = inLength;
		}

		/// <summary>
		/// Radius
		/// </summary>
		public Real Radius
		{
			// The default Real when the feature was built with the parameterless constructor and
			// never deserialized.
			get
			{
				return radius;
			}
		}

		/// <summary>
		/// Angle
		/// </summary>
		public Real Angle
		{
			get
			{
				return angle;
			}
		}

		/// <summary>
		/// Length
		/// </summary>
		public Real Length
		{
			get
			{
				return length;
			}
		}
	}
}

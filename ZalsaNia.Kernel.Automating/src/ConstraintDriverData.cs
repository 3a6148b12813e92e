using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Define the object that contain a driver and a value to store Transaction's drivers constraint.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 19, 171, 0)]
	public class ConstraintDriverData
	{
		/// <summary>
		/// Define a default value used to check Manager if the object was successfully get
		/// </summary>
		public static readonly ConstraintDriverData Empty = new ConstraintDriverData(ElementId.Empty, null);

		/// <summary>
		/// Fields are private but marked DataMember so they still travel over the contract while
		/// staying read-only to clients.
		/// </summary>
		[DataMember]
		private ElementId driver;

		[DataMember]
		private Property value;

		/// <summary>
		/// Created as an empty list by both constructors, so Children is never null on objects
		/// built here.
		/// </summary>
		[DataMember]
		private List<ConstraintDriverData> children;

		/// <summary>
		/// Optional: if the driver imply sub constraint (like Diameter Parameters)
		/// </summary>
		public List<ConstraintDriverData> Children
		{
			get
			{
				return children;
			}
		}

		/// <summary>
		/// The value of the driver.
		/// </summary>
		public Property Value
		{
			get
			{
				return value;
			}
		}

		/// <summary>
		/// The constraint's driver, it can be a ParameterId or a Text's Property Id.
		/// </summary>
		public ElementId Driver
		{
			get
			{
				return driver;
			}
		}

		/// <summary>
		/// Initialize object only with a driver, so we suppose that this driver is constant
		/// </summary>
		/// <param name="inDriver"></param>
		internal ConstraintDriverData(ElementId inDriver)
		{
			driver = inDriver;
			value = null;
			children = new List<ConstraintDriverData>();
		}

		/// <summary>
		/// Initialize object with a driver and a value, so we suppose that this driveris driven by a formula (function)
		/// </summary>
		/// <param name="inDriver"></param>
		/// <param name="inProperty"></param>
		internal ConstraintDriverData(ElementId inDriver, Property inProperty)
		{
			driver = inDriver;
			value = inProperty;
			children = new List<ConstraintDriverData>();
		}

		/// <summary>
		/// Add new Children to object
		/// </summary>
		/// <param name="childToAdd"></param>
		internal void AddChild(ConstraintDriverData childToAdd)
		{
			children.Add(childToAdd);
		}

		/// <summary>
		/// Determine if this object is empty
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				return Driver.IsEmpty && Value == null;
			}
		}
	}
}

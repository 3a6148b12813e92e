// ZalsaNia.Cad.Design.Automating version 7.17.400.0

namespace ZalsaNia.Cad.Design.Automating {
	/// <summary>
	/// The data contract serializer writes each member by its name, since no EnumMember sets a
	/// Value, so renaming a member breaks data already stored, and a member added without
	/// EnumMember cannot be serialized.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::ZalsaNia.Kernel.Automating.AvailableSinceVersionAttribute(7, 16, 0, 0)]
	public enum MaterialModelType {
		/// <summary>
		/// None takes 0 and is the type's default value; the later members count up implicitly, so
		/// PBRSpecular is 4, and inserting a member before it shifts the numbers of those after it.
		/// </summary>
		[global::System.Runtime.Serialization.EnumMemberAttribute()] None,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] Unclassified,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] PBRMetallic,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] RedWay,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] PBRSpecular
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::ZalsaNia.Kernel.Automating.AvailableSinceVersionAttribute(7, 6, 0, 0)]
	public enum RigidGroupDrivingType {
		/// <summary>
		/// Implicit values run None 0, Absolute 1, Relative 2, Incremental 3.
		/// </summary>
		[global::System.Runtime.Serialization.EnumMemberAttribute()] None,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] Absolute,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] Relative,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] Incremental
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::ZalsaNia.Kernel.Automating.AvailableSinceVersionAttribute(7, 8, 0, 0)]
	public enum StockManagementType {
		/// <summary>
		/// None is 0 and the implicit numbering makes Occurrence 5.
		/// </summary>
		[global::System.Runtime.Serialization.EnumMemberAttribute()] None,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] Manual,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] Document,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] DerivationBase,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] SameThanDerivationBase,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] Occurrence
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::ZalsaNia.Kernel.Automating.AvailableSinceVersionAttribute(7, 10, 0, 0)]
	public enum SymmetryType {
		/// <summary>
		/// Unclassified is set apart at -1 so that the default value 0 stays None rather than the
		/// unclassified case; Plane and Revolution follow as 1 and 2.
		/// </summary>
		[global::System.Runtime.Serialization.EnumMemberAttribute()] Unclassified = -1,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] None = 0,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] Plane,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] Revolution
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::ZalsaNia.Kernel.Automating.AvailableSinceVersionAttribute(7, 6, 0, 0)]
	public enum TaskType {
		/// <summary>
		/// The split matches SymmetryType: the default is None, and the driving and change kinds
		/// run from 1 up to GripChange at 5.
		/// </summary>
		[global::System.Runtime.Serialization.EnumMemberAttribute()] Unclassified = -1,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] None = 0,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] RigidGroupDriving,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] JointsDriving,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] ForcesDriving,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] VisibilityChange,
		[global::System.Runtime.Serialization.EnumMemberAttribute()] GripChange
	}
}

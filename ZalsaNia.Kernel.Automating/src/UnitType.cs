/*
 * Defines the serializable set of physical quantity kinds, from plain factors and angles to
 * electric, thermal and photometric quantities, that a value can be tagged with. Warning 1591 is
 * switched off around the enum because its members carry no XML documentation comments.
 */
#pragma warning disable 1591

namespace ZalsaNia.Kernel.Automating
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Runtime.Versioning;
	using System.ServiceModel;
	
	using DataType = System.Double;
	
	/// <summary>
	/// DataContract with EnumMember on each member makes the data contract serializer write every
	/// value by its member name, so renaming a member changes what goes over the wire and breaks
	/// readers that expect the old name.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public enum UnitType
	{
		/// <summary>
		/// No explicit values are given, so members take 0, 1, 2 and so on in declaration order;
		/// None is 0 and is what a default UnitType holds.
		/// </summary>
		[EnumMember]
		None,
		[EnumMember]
		Factor,
		[EnumMember]
		Angle,
		[EnumMember]
		Length,
		[EnumMember]
		Area,
		[EnumMember]
		Volume,
		[EnumMember]
		Mass,
		[EnumMember]
		Time,
		[EnumMember]
		Velocity,
		[EnumMember]
		AngularVelocity,
		[EnumMember]
		Acceleration,
		[EnumMember]
		AngularAcceleration,
		[EnumMember]
		Force,
		[EnumMember]
		Torque,
		[EnumMember]
		LinearDensity,
		[EnumMember]
		SurfaceDensity,
		[EnumMember]
		Density,
		[EnumMember]
		Pressure,
		[EnumMember]
		InertiaMoment,
		[EnumMember]
		ForceMoment,
		[EnumMember]
		AngularFeedRate,
		[EnumMember]
		Frequency,
		[EnumMember]
		Stiffness,
		[EnumMember]
		AngularStiffness,
		[EnumMember]
		Energy,
		[EnumMember]
		DampingCoefficient,
		[EnumMember]
		AngularDampingCoefficient,
		[EnumMember]
		Temperature,
		[EnumMember]
		Power,
		[EnumMember]
		ToothFeedRate,
		[EnumMember]
		FactorVelocity,
		[EnumMember]
		AreaInertiaMoment,
		[EnumMember]
		LuminousIntensity,
		[EnumMember]
		LuminousFlux,
		[EnumMember]
		Illuminance,
		[EnumMember]
		AbsorbedDose,
		[EnumMember]
		DoseEquivalent,
		[EnumMember]
		Radioactivity,
		[EnumMember]
		ElectricResistance,
		[EnumMember]
		ElectricConductance,
		[EnumMember]
		ElectricCapacitance,
		[EnumMember]
		ElectricInductance,
		[EnumMember]
		ElectricCharge,
		[EnumMember]
		ElectricCurrentIntensity,
		[EnumMember]
		ElectricPotential,
		[EnumMember]
		ElectricFieldStrength,
		[EnumMember]
		MagneticFluxDensity,
		[EnumMember]
		MagneticFlux,
		[EnumMember]
		MassFlowRate,
		[EnumMember]
		VolumeFlowRate,
		[EnumMember]
		AmountOfSubstance,
		[EnumMember]
		MolarConcentration,
		[EnumMember]
		SolidAngle,
		[EnumMember]
		TemperatureGradient,
		[EnumMember]
		TemperatureChangeRate,
		[EnumMember]
		ThermalFactor,
		[EnumMember]
		ThermalResistance,
		[EnumMember]
		ThermalConductance,
		[EnumMember]
		KinematicViscosity,
		[EnumMember]
		DynamicViscosity,
		[EnumMember]
		IndexOfAcidity,
		[EnumMember]
		Curvature,
		[EnumMember]
		LinearForce,
		[EnumMember]
		ThermalAdmittance,
		[EnumMember]
		ThermalInsulance,
		[EnumMember]
		ThermalConductivity,
		[EnumMember]
		ThermalResistivity,
		[EnumMember]
		HeatFluxDensity,
		[EnumMember]
		HeatingValue,
		[EnumMember]
		SpecificHeatCapacity,
		/// <summary>
		/// New kinds belong after this member, because inserting one earlier shifts the integer of
		/// every later member, e.g. a new entry placed before Angle would move Angle from 2 to 3.
		/// </summary>
		[EnumMember]
		LuminousIntensityDistribution,
	}
}

#pragma warning restore 1591

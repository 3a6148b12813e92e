/*
 * Data contract enum of material categories, exchanged by member name across service calls, with
 * integer values that follow declaration order.
 */
using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	[DataContract]
	[AvailableSinceVersion(7, 16, 0, 0)]
	public enum MaterialCategoryType
	{
		/// <summary>
		/// Members after None take implicit values, so Unclassified is 1, Composite 2 and Tightness
		/// 32.
		/// </summary>
		[EnumMember]
		None = 0,
		[EnumMember]
		Unclassified,
		[EnumMember]
		Composite,
		[EnumMember]
		PureElement,
		[EnumMember]
		UnclassifiedAlloy,
		[EnumMember]
		CastIron,
		[EnumMember]
		CarbonSteel,
		[EnumMember]
		StainlessSteel,
		[EnumMember]
		AluminiumAlloy,
		[EnumMember]
		CopperAlloy,
		[EnumMember]
		ZincAlloy,
		[EnumMember]
		TitaniumAlloy,
		[EnumMember]
		PreciousAlloy,
		[EnumMember]
		ThermoplasticPolymer,
		[EnumMember]
		ThermosetPolymer,
		[EnumMember]
		Elastomer,
		[EnumMember]
		Ceramic,
		[EnumMember]
		Glass,
		[EnumMember]
		Wood,
		[EnumMember]
		Liquid,
		[EnumMember]
		Gas,
		[EnumMember]
		Mineral,
		/// <summary>
		/// These alloy and steel members follow Mineral rather than the earlier alloys, and their
		/// integers depend on that place: MagnesiumAlloy is 22, HighAlloySteel 27. Moving or
		/// inserting a member shifts every later value.
		/// </summary>
		[EnumMember]
		MagnesiumAlloy,
		[EnumMember]
		LeadAlloy,
		[EnumMember]
		NickelAlloy,
		[EnumMember]
		TinAlloy,
		[EnumMember]
		LowAlloySteel,
		[EnumMember]
		HighAlloySteel,
		[EnumMember]
		Concrete,
		[EnumMember]
		ReinforcedConcrete,
		[EnumMember]
		ThermalInsulator,
		[EnumMember]
		Graphite,
		[EnumMember]
		Tightness
	}
}

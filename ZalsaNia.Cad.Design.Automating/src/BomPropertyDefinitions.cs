/*
 * Declares three property definitions, Index, Quantity and Image, that share the same first
 * argument; each is built once and can never be reassigned.
 */
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	public static class BomPropertyDefinitions
	{
		public static readonly PropertyDefinition Index = new PropertyDefinition("$ZalsaNia.Cad.Design.DB.Bom", "Index");
		public static readonly PropertyDefinition Quantity = new PropertyDefinition("$ZalsaNia.Cad.Design.DB.Bom", "Quantity");
		public static readonly PropertyDefinition Image = new PropertyDefinition("$ZalsaNia.Cad.Design.DB.Bom", "Image");
	}
}

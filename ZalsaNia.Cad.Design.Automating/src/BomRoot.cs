using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// BOM root
	/// </summary>
	[Obsolete("Since v7.12, access to BOM is done using IBoms interface.")]
	[DataContract]
	public class BomRoot
	{
		/// <summary>
		/// List of column
		/// </summary>
		[DataMember]
		private List<string> columns = null;

		/// <summary>
		/// List of rows
		/// </summary>
		[DataMember]
		private List<BomRow> rows = null;

		/// <summary>
		/// The structure is immutable, so the contructor sets the values.
		/// </summary>
		/// <param name="inColumns">List of columns</param>
		/// <param name="inRows">List of sub rows</param>
		public BomRoot(List<string> inColumns, List<BomRow> inRows)
		{
			// Both lists are kept by reference and may be null; there is no parameterless
			// constructor, so DataContractSerializer fills the fields without running this one.
			columns = inColumns;
			rows = inRows;
		}


		/// <summary>
		/// List of columns
		/// </summary>
		public List<string> Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// List of sub rows
		/// </summary>
		public List<BomRow> Rows
		{
			get
			{
				return rows;
			}
		}

	}
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// BOM row
	/// </summary>
	[Obsolete("Since v7.12, access to BOM is done using IBoms interface.")]
	[DataContract(IsReference=true)]
	public class BomRow
	{
		/// <summary>
		/// List of cells
		/// </summary>
		[DataMember]
		private List<string> cells = null;

		/// <summary>
		/// List of sub rows
		/// </summary>
		[DataMember]
		private List<BomRow> rows = null;

		/// <summary>
		/// Parent row
		/// </summary>
		[DataMember]
		private BomRow parentRow = null;

		/// <summary>
		/// Constructor 
		/// </summary>
		public BomRow()
		{
		}

		/// <summary>
		/// The structure is immutable, so the contructor sets the values.
		/// </summary>
		/// <param name="inCells">List of cells</param>
		/// <param name="inRows">List of sub rows</param>
		/// <param name="inParentRow">Parent row</param>
		public BomRow(List<string> inCells, List<BomRow> inRows, BomRow inParentRow)
		{
			// The lists and the parent are stored as given, not copied, so a caller who later
			// edits its own list changes this row too.
			cells = inCells;
			rows = inRows;
			parentRow = inParentRow;
		}

		/// <summary>
		/// List of cells
		/// </summary>
		public List<string> Cells
		{
			// Returns null when the parameterless constructor was used and nothing was
			// deserialized into the row.
			get
			{
				return cells;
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

		/// <summary>
		/// Parent row
		/// </summary>
		public BomRow ParentRow
		{
			// Null for a top-level row; IsReference on the contract lets this back link and the
			// child list point at each other without endless serialization.
			get
			{
				return parentRow;
			}
		}

	}
}

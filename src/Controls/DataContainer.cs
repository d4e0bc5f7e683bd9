using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obdalin.Framework;

namespace Obdalin.Controls
{
	/// <summary>
	/// Holds the rows of one block of a form. A head container shows its first row in the
	/// InputTextBoxes among its controls; the others show their rows in their DataGridViews, whose
	/// current row is the container's.
	/// </summary>
	public class DataContainer : Panel
	{
		private ExchTable exchTable;

		public event LoadBlockEventHandler LoadBlock;
		public event BeforeDataDeleteEventHandler BeforeDataDelete;

		public TagContainerType ContainerType { get; set; }

		/// <summary>
		/// Setting it shows the table.
		/// </summary>
		public ExchTable ExchTable
		{
			get
			{
				return exchTable;
			}
			set
			{
				exchTable = value;
				DataGridViews grid = Grid();
				if (grid != null)
				{
					grid.DataSource = value;
				}
				foreach (InputTextBox box in InputBoxes())
				{
					box.ShowValue(this[box.DataColumnName]);
				}
			}
		}

		private List<InputTextBox> InputBoxes()
		{
			List<InputTextBox> boxes = new List<InputTextBox>();
			foreach (Control control in Controls)
			{
				if (control is InputTextBox)
				{
					boxes.Add((InputTextBox)control);
				}
			}
			return boxes;
		}

		private DataGridViews Grid()
		{
			foreach (Control control in Controls)
			{
				if (control is DataGridViews)
				{
					return (DataGridViews)control;
				}
			}
			return null;
		}

		/// <summary>
		/// Row 0 of a head container, the grid's current row of the others; null when none.
		/// </summary>
		private DataRow CurrentRow()
		{
			if (exchTable == null)
			{
				return null;
			}
			if (ContainerType == TagContainerType.DataContainerHead)
			{
				return exchTable.Rows.Count > 0 ? exchTable.Rows[0] : null;
			}
			DataGridViews grid = Grid();
			if (grid == null || grid.CurrentRow == null)
			{
				return null;
			}
			DataRowView view = grid.CurrentRow.DataBoundItem as DataRowView;
			return view == null ? null : view.Row;
		}

		/// <summary>
		/// The column's value in the current row; DBNull.Value when there is no row.
		/// </summary>
		public object this[string column]
		{
			get
			{
				DataRow row = CurrentRow();
				return row == null ? DBNull.Value : row[column];
			}
		}

		/// <summary>
		/// Each InputTextBox's column and its value in the current row.
		/// </summary>
		public Hashtable ValueList()
		{
			Hashtable values = new Hashtable();
			foreach (InputTextBox box in InputBoxes())
			{
				values[box.DataColumnName] = this[box.DataColumnName];
			}
			return values;
		}

		/// <summary>
		/// The names of the table's key columns.
		/// </summary>
		public string[] KeyList
		{
			get
			{
				if (exchTable == null)
				{
					return new string[0];
				}
				string[] keys = new string[exchTable.PrimaryKey.Length];
				for (int i = 0; i < keys.Length; i++)
				{
					keys[i] = exchTable.PrimaryKey[i].ColumnName;
				}
				return keys;
			}
		}

		/// <summary>
		/// A table holding a copy of the current row.
		/// </summary>
		public ExchTable PackRow()
		{
			ExchTable packed = (ExchTable)exchTable.Clone();
			DataRow row = CurrentRow();
			if (row != null)
			{
				packed.ImportRow(row);
			}
			return packed;
		}

		/// <summary>
		/// A head container asks its LoadBlock handler for the move; a grid container moves its
		/// current row itself and asks LoadBlock only for MoveCurrent and Query.
		/// </summary>
		public void DBMove(TagDBMoveMethod method)
		{
			DataGridViews grid = Grid();
			if (ContainerType == TagContainerType.DataContainerHead || grid == null || method == TagDBMoveMethod.MoveCurrent || method == TagDBMoveMethod.Query)
			{
				if (LoadBlock != null)
				{
					LoadBlock(this, new LoadBlockEventArgs(method));
				}
				return;
			}
			int last = grid.Rows.Count - 1;
			if (last < 0 || grid.Columns.Count == 0)
			{
				return;
			}
			int current = grid.CurrentRow == null ? 0 : grid.CurrentRow.Index;
			int target = last;
			if (method == TagDBMoveMethod.MoveFirst)
			{
				target = 0;
			}
			else if (method == TagDBMoveMethod.MovePrevious)
			{
				target = Math.Max(current - 1, 0);
			}
			else if (method == TagDBMoveMethod.MoveNext)
			{
				target = Math.Min(current + 1, last);
			}
			grid.CurrentCell = grid.Rows[target].Cells[0];
		}

		public void ReLoad()
		{
			DBMove(TagDBMoveMethod.MoveCurrent);
		}

		/// <summary>
		/// Raises BeforeDataDelete for the current row and, unless a handler cancels, removes the
		/// row from the table.
		/// </summary>
		public void Delete()
		{
			DataRow row = CurrentRow();
			if (row == null)
			{
				return;
			}
			BeforeDataDeleteEventArgs e = new BeforeDataDeleteEventArgs();
			if (BeforeDataDelete != null)
			{
				BeforeDataDelete(this, e);
			}
			if (!e.CalcelDelete)
			{
				exchTable.Rows.Remove(row);
				ExchTable = exchTable;
			}
		}
	}
}

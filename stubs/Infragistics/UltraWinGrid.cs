// Stand-in for the control suite's grid (Infragistics.Win.UltraWinGrid), which no registry serves:
// a DataGridView that shows its bound table's columns. The designer's bands and columns are kept.
// BeforeRowInsert is raised when the user enters the new row, BeforeRowsDeleted when the user deletes
// rows; both honour Cancel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public enum UpdateMode
	{
		OnRowChangeOrLostFocus,
		OnCellChangeOrLostFocus
	}

	public enum HeaderClickAction
	{
		Default,
		SortSingle
	}

	public enum ViewStyle
	{
		MultiBand,
		SingleBand
	}

	public enum ViewStyleBand
	{
		Vertical,
		OutlookGroupBy
	}

	public class BeforeRowInsertEventArgs : CancelEventArgs
	{
	}

	public class BeforeRowsDeletedEventArgs : CancelEventArgs
	{
	}

	public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

	public class ColumnHeader
	{
		public int VisiblePosition { get; set; }
	}

	public class UltraGridColumn
	{
		public UltraGridColumn(string key)
		{
			Key = key;
		}

		public string Key { get; }

		public ColumnHeader Header { get; } = new ColumnHeader();

		public bool Hidden { get; set; }

		public int Width { get; set; }
	}

	public class UltraGridBand
	{
		public UltraGridBand(string key, int parentIndex)
		{
			Key = key;
		}

		public string Key { get; }

		public List<object> Columns { get; } = new List<object>();
	}

	public class UltraGridOverride
	{
		public HeaderClickAction HeaderClickAction { get; set; }
	}

	public class UltraGridLayout
	{
		public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();

		public int MaxBandDepth { get; set; }

		public UltraGridOverride Override { get; } = new UltraGridOverride();

		public ViewStyle ViewStyle { get; set; }

		public ViewStyleBand ViewStyleBand { get; set; }
	}

	/// <summary>
	/// The grid.
	/// </summary>
	public class UltraGrid : DataGridView
	{
		private bool userMoving;

		public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

		public UpdateMode UpdateMode { get; set; }

		public event BeforeRowInsertEventHandler BeforeRowInsert;

		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

		/// <summary>
		/// The user's entering the grid's new row starts a new row; cancelled, the grid adds none of
		/// its own. The grid's own moves onto its new row, as the list changes, add none: the grid
		/// goes back to the list's current row once the change is done.
		/// </summary>
		protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
		{
			BindingSource list = DataSource as BindingSource;
			if (!userMoving)
			{
				if (list != null)
					BeginInvoke((Action)(() => ShowPosition(list)));
				return;
			}
			userMoving = false;
			BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
			BeforeRowInsert?.Invoke(this, args);
			if (!args.Cancel)
				base.OnUserAddedRow(e);
			else if (list != null)
				list.ResetBindings(false);
		}

		private void ShowPosition(BindingSource list)
		{
			if (list.Position >= 0 && list.Position < RowCount && CurrentCell != null)
				CurrentCell = Rows[list.Position].Cells[CurrentCell.ColumnIndex];
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			ByUser(() => base.OnMouseDown(e));
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			bool processed = false;
			ByUser(() => processed = base.ProcessDialogKey(keyData));
			return processed;
		}

		private void ByUser(Action input)
		{
			userMoving = true;
			try
			{
				input();
			}
			finally
			{
				userMoving = false;
			}
		}

		/// <summary>
		/// The Delete key, out of editing, deletes rows: BeforeRowsDeleted comes first, and cancelled,
		/// the grid deletes none.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && !IsCurrentCellInEditMode)
			{
				BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
				BeforeRowsDeleted?.Invoke(this, args);
				e.Handled = args.Cancel;
				if (args.Cancel)
					return;
			}
			ByUser(() => base.OnKeyDown(e));
		}

		/// <summary>
		/// A row the user selects by its header becomes the current row, which Delete deletes.
		/// </summary>
		protected override void OnSelectionChanged(EventArgs e)
		{
			base.OnSelectionChanged(e);
			if (SelectedRows.Count == 1 && CurrentCell != null && SelectedRows[0].Index != CurrentCell.RowIndex && !SelectedRows[0].IsNewRow)
				CurrentCell = SelectedRows[0].Cells[CurrentCell.ColumnIndex];
		}
	}
}

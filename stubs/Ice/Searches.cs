// Stand-in for the client framework's searches (Ice.Lib.Searches): the options of a search, and the
// modal dialog in which the user picks one or more of the records found.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
	public enum SearchMode
	{
		ShowDialog
	}

	/// <summary>
	/// Whether the records picked replace the loaded ones or are added to them.
	/// </summary>
	public enum DataSetMode
	{
		RowsDataSet,
		NewRowSet
	}

	public class SearchOptions
	{
		public SearchOptions(SearchMode searchMode)
		{
			SearchMode = searchMode;
		}

		public SearchMode SearchMode { get; }

		public DataSetMode DataSetMode { get; set; }

		/// <summary>The keys of the records picked, which the adapter loads.</summary>
		public List<string> Keys { get; } = new List<string>();
	}

	/// <summary>
	/// Lists what a search found in a grid, with OK and Cancel.
	/// </summary>
	internal static class SearchDialog
	{
		/// <summary>Adds the keys of the rows picked to keys; false when cancelled.</summary>
		internal static bool Pick(Form owner, string title, DataTable found, string keyColumn, List<string> keys)
		{
			using (Form dialog = new Form())
			{
				DataGridView grid = new DataGridView
				{
					Name = "grdSearch",
					Dock = DockStyle.Fill,
					DataSource = found,
					ReadOnly = true,
					AllowUserToAddRows = false,
					AllowUserToDeleteRows = false,
					SelectionMode = DataGridViewSelectionMode.FullRowSelect,
					MultiSelect = true
				};
				Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
				Button cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
				FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
				buttons.Controls.AddRange(new Control[] { cancel, ok });
				dialog.Text = title;
				dialog.Size = new Size(520, 360);
				dialog.StartPosition = FormStartPosition.CenterParent;
				dialog.AcceptButton = ok;
				dialog.CancelButton = cancel;
				dialog.Controls.Add(grid);
				dialog.Controls.Add(buttons);
				List<DataGridViewRow> picked = new List<DataGridViewRow>();
				grid.SelectionChanged += (sender, e) =>
				{
					// The grid drops its selection when it loses the focus to OK: the last one is kept.
					if (grid.SelectedRows.Count == 0)
						return;
					picked.Clear();
					foreach (DataGridViewRow row in grid.SelectedRows)
						picked.Add(row);
					picked.Sort((a, b) => a.Index.CompareTo(b.Index));
				};
				DialogResult result = dialog.ShowDialog(owner);
				// The screen takes the focus back, as a window manager would give it on closing.
				owner.Focus();
				if (result != DialogResult.OK)
					return false;
				foreach (DataGridViewRow row in picked)
					keys.Add(((DataRowView)row.DataBoundItem)[keyColumn].ToString());
				return true;
			}
		}
	}
}

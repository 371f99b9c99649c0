// Stand-in for the client framework's transaction (Ice.Lib.Framework): the screen's data logic runs
// through it. Each operation calls the screen's adapter overrides; an error from them is shown in
// the status bar, never in a modal box, and the operation returns false or does nothing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
	public enum TransactionEvent
	{
		RowChange,
		AddNewFromGrid,
		Close
	}

	public class EpiViewChangedArgs : EventArgs
	{
	}

	public delegate void EpiViewChanged(EpiViewChangedArgs args);

	/// <summary>
	/// The screen's transaction: its data views, its adapters and the operations of the toolbar.
	/// </summary>
	public abstract class EpiTransaction : IDisposable
	{
		private readonly List<EpiDataView> views = new List<EpiDataView>();
		private readonly Dictionary<string, List<Control>> bound = new Dictionary<string, List<Control>>();
		private Form host;

		protected EpiTransaction(object sender)
		{
		}

		/// <summary>The first adapter made for this transaction.</summary>
		public EpiAdapter PrimaryAdapter { get; internal set; }

		/// <summary>Where the transaction's messages are shown.</summary>
		public UltraStatusPanel StatusPanel { get; set; }

		public string KeyFieldName { get; set; }

		public EpiDataView MainDataView { get; set; }

		public bool ViewChangeAsRowChange { get; set; }

		public string Name { get; set; }

		/// <summary>What the last search found.</summary>
		public DataSet SearchResult { get; set; }

		/// <summary>Raised when a view's current row moves to another row.</summary>
		public event Ice.Lib.Framework.EpiViewChanged EpiViewChanged;

		/// <summary>What the transaction is doing, as the screen has said.</summary>
		internal TransactionEvent CurrentEvent { get; private set; }

		internal List<EpiDataView> Views
		{
			get { return views; }
		}

		public void SetCurrentEvent(TransactionEvent currentEvent)
		{
			CurrentEvent = currentEvent;
		}

		/// <summary>Makes the adapters and loads the views; called by the form.</summary>
		public virtual void TransactionLoad()
		{
		}

		/// <summary>Registers the view of the table under its name.</summary>
		/// <param name="isMainView">Not read: MainDataView names the main view.</param>
		protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool isMainView)
		{
			view.Load(this, name, table);
			views.Add(view);
		}

		protected abstract bool adapterUpdate();

		protected abstract bool adapterGetByID(string id);

		protected abstract bool adapterGetNew();

		protected abstract bool adapterDelete(DataRow dr);

		protected abstract void adapterGetRows(SearchOptions opts, ref bool morePages);

		protected abstract void adapterInvokeSearch(SearchOptions opts);

		protected abstract void adapterClearDataSets();

		/// <summary>A click on an EpiButton, with its EpiBinding.</summary>
		protected internal abstract void OnButtonClick(string EpiBinding);

		/// <summary>Adds a new row and makes it current.</summary>
		public bool GetNew()
		{
			EpiDataView view = MainDataView;
			view.Source.EndEdit();
			view.Quiet = true;
			try
			{
				if (!adapterGetNew())
					return false;
				view.MoveTo(view.Table.Rows[view.Table.Rows.Count - 1]);
				return true;
			}
			catch (Exception ex)
			{
				return Fail(ex.Message);
			}
			finally
			{
				view.Quiet = false;
			}
		}

		/// <summary>
		/// On a new row, sets its key; otherwise loads the record of another key and makes it current.
		/// </summary>
		public bool ValidateKeyField(EpiTextBox keyField)
		{
			string key = keyField.Text;
			EpiDataView view = MainDataView;
			view.Source.EndEdit();
			DataRow row = view.Current;
			if (row != null && row.RowState == DataRowState.Added)
			{
				if (key.Length == 0)
					return Fail(KeyFieldName + " is required.");
				row[KeyFieldName] = key;
				return true;
			}
			if (key.Length == 0 || (row != null && row[KeyFieldName].ToString() == key))
				return true;
			try
			{
				if (!adapterGetByID(key))
					return Fail(KeyFieldName + " " + key + " is not on file.");
				view.MoveTo(view.Find(key));
				return true;
			}
			catch (Exception ex)
			{
				return Fail(ex.Message);
			}
		}

		/// <summary>Sends the pending changes to the server; true when there are none.</summary>
		public bool Update()
		{
			bool changed = false;
			foreach (EpiDataView view in views)
				changed |= view.EndEdit();
			if (!changed)
				return true;
			try
			{
				if (!adapterUpdate())
					return false;
				Show(string.Empty);
				return true;
			}
			catch (Exception ex)
			{
				return Fail(ex.Message);
			}
		}

		/// <summary>Deletes the current row; another row becomes current.</summary>
		public bool Delete()
		{
			DataRow row = MainDataView.Current;
			if (row == null)
				return false;
			MainDataView.Source.EndEdit();
			try
			{
				return adapterDelete(row);
			}
			catch (Exception ex)
			{
				return Fail(ex.Message);
			}
		}

		/// <summary>Drops the current row's unsaved changes; a new row disappears.</summary>
		public void Undo()
		{
			MainDataView.Source.CancelEdit();
			DataRow row = MainDataView.Current;
			if (row != null)
				row.RejectChanges();
		}

		/// <summary>Reads the current row again from the server.</summary>
		public void Refresh()
		{
			DataRow row = MainDataView.Current;
			if (row == null)
				return;
			MainDataView.Source.CancelEdit();
			try
			{
				adapterGetByID(row[KeyFieldName].ToString());
			}
			catch (Exception ex)
			{
				Fail(ex.Message);
			}
		}

		/// <summary>Saves pending edits, then empties the data sets.</summary>
		public void ClearDataSets()
		{
			if (!Update())
				return;
			try
			{
				adapterClearDataSets();
			}
			catch (Exception ex)
			{
				Fail(ex.Message);
			}
		}

		/// <summary>
		/// Searches; with ShowDialog the user picks the records. NewRowSet replaces the loaded rows,
		/// RowsDataSet adds to them. The first record picked becomes current.
		/// </summary>
		public void InvokeSearch(SearchOptions opts)
		{
			try
			{
				adapterInvokeSearch(opts);
				if (opts.SearchMode == SearchMode.ShowDialog && !SearchDialog.Pick(host, PrimaryAdapter.PrimarySearchForm, SearchResult.Tables[0], KeyFieldName, opts.Keys))
					return;
				if (opts.DataSetMode == DataSetMode.NewRowSet)
				{
					if (!Update())
						return;
					adapterClearDataSets();
				}
				bool morePages = false;
				adapterGetRows(opts, ref morePages);
				if (opts.Keys.Count > 0)
					MainDataView.MoveTo(MainDataView.Find(opts.Keys[0]));
			}
			catch (Exception ex)
			{
				Fail(ex.Message);
			}
		}

		/// <summary>Binds the form's controls to the views by their EpiBinding "View.Column".</summary>
		internal void Bind(Form form)
		{
			host = form;
			Bind((Control)form);
		}

		private void Bind(Control root)
		{
			foreach (Control control in root.Controls)
			{
				BindControl(control as IEpiBound);
				Bind(control);
			}
			ToolStrip strip = root as ToolStrip;
			if (strip == null)
				return;
			foreach (ToolStripItem item in strip.Items)
			{
				ToolStripControlHost host = item as ToolStripControlHost;
				if (host != null)
					BindControl(host.Control as IEpiBound);
			}
		}

		private void BindControl(IEpiBound control)
		{
			if (control == null || string.IsNullOrEmpty(control.EpiBinding))
				return;
			string[] parts = control.EpiBinding.Split(new[] { '.' }, 2);
			string column = parts.Length > 1 ? parts[1] : null;
			EpiDataView view = views.Find(v => v.ViewName == parts[0]);
			if (view != null && column != null && !view.Table.Columns.Contains(column))
				view = null;
			List<Control> known;
			if (!bound.TryGetValue(control.EpiBinding, out known))
				bound[control.EpiBinding] = known = new List<Control>();
			known.Add((Control)control);
			control.Bind(this, view, column);
		}

		/// <summary>The controls known under this EpiBinding.</summary>
		internal List<Control> BoundControls(string binding)
		{
			List<Control> known;
			return bound.TryGetValue(binding, out known) ? known : new List<Control>();
		}

		/// <summary>
		/// Raises EpiViewChanged once the move that causes it is done, so that its handler's save does
		/// not change the rows under the control that is still moving.
		/// </summary>
		internal void RaiseViewChanged()
		{
			if (host != null && host.IsHandleCreated)
				host.BeginInvoke((Action)OnViewChanged);
			else
				OnViewChanged();
		}

		private void OnViewChanged()
		{
			try
			{
				EpiViewChanged?.Invoke(new EpiViewChangedArgs());
			}
			catch (Exception)
			{
				// The handler's Update has already said why in the status bar.
			}
		}

		private bool Fail(string message)
		{
			Show(message);
			return false;
		}

		private void Show(string message)
		{
			if (StatusPanel != null)
				StatusPanel.Text = message;
		}

		public void Dispose()
		{
			Dispose(true);
		}

		public virtual void Dispose(bool disposing)
		{
		}
	}

	/// <summary>
	/// A transaction of several views.
	/// </summary>
	public abstract class EpiMultiViewTransaction : EpiTransaction
	{
		protected EpiMultiViewTransaction(object sender) : base(sender)
		{
		}
	}

	/// <summary>
	/// An adapter of a business object; the first one made for a transaction is its primary adapter.
	/// </summary>
	public abstract class EpiAdapter
	{
		protected EpiAdapter(EpiTransaction trans)
		{
			if (trans.PrimaryAdapter == null)
				trans.PrimaryAdapter = this;
		}

		/// <summary>Names the adapter's search: the search dialog's title.</summary>
		public string PrimarySearchForm { get; protected set; }
	}
}

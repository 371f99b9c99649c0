// Stand-in for the client framework's data view (Ice.Lib.Framework): one table, one current row
// shared by every control bound to it, its row rules, and the entry it adds to the New menu.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
	/// <summary>
	/// A table of the transaction with its current row.
	/// </summary>
	public class EpiDataView
	{
		private readonly List<RowRule> rules = new List<RowRule>();
		private EpiTransaction trans;
		private DataRow last;
		private bool quiet;

		/// <param name="hasNew">The view adds an entry to the New menu.</param>
		/// <param name="newName">The entry's key.</param>
		/// <param name="newText">The entry's text, handed to OnClickNew.</param>
		public EpiDataView(bool hasNew, string newName, string newText)
		{
			if (hasNew)
			{
				NewName = newName;
				NewText = newText;
			}
		}

		internal string NewName { get; }

		internal string NewText { get; }

		internal string ViewName { get; private set; }

		/// <summary>The rows and the current row, shared by the bound controls.</summary>
		internal BindingSource Source { get; } = new BindingSource();

		internal DataTable Table { get; private set; }

		/// <summary>
		/// While set, a move of the current row raises no EpiViewChanged; when it ends, the row then
		/// current is the one the next move leaves.
		/// </summary>
		internal bool Quiet
		{
			get { return quiet; }
			set
			{
				quiet = value;
				if (!value)
					last = Current;
			}
		}

		internal DataRow Current
		{
			get
			{
				DataRowView view = Source.Current as DataRowView;
				return view == null ? null : view.Row;
			}
		}

		public void AddRowRule(RowRule rule)
		{
			rules.Add(rule);
		}

		internal void Load(EpiTransaction trans, string name, DataTable table)
		{
			this.trans = trans;
			ViewName = name;
			Table = table;
			Source.DataSource = table;
			Source.CurrentChanged += (sender, e) => CurrentChanged();
			Source.ListChanged += (sender, e) =>
			{
				if (Current == null)
				{
					ShowCurrent();
					ApplyRules();
				}
			};
			table.ColumnChanged += (sender, e) => ApplyRules();
			table.RowChanged += (sender, e) => RowChanged(e);
		}

		/// <summary>
		/// Ends the current edit; true when a row holds a change. A row whose values were only
		/// written back by the controls that show them holds none.
		/// </summary>
		internal bool EndEdit()
		{
			Source.EndEdit();
			foreach (DataRow row in Table.Rows)
			{
				if (row.RowState != DataRowState.Modified)
					continue;
				bool changed = false;
				foreach (DataColumn column in Table.Columns)
					changed |= !Equals(row[column, DataRowVersion.Original], row[column]);
				if (!changed)
					row.AcceptChanges();
			}
			return Table.GetChanges() != null;
		}

		/// <summary>The row of this key, or null.</summary>
		internal DataRow Find(string key)
		{
			foreach (DataRowView view in Source)
			{
				if (view.Row[trans.KeyFieldName].ToString() == key)
					return view.Row;
			}
			return null;
		}

		internal void MoveTo(DataRow row)
		{
			for (int i = 0; i < Source.Count; i++)
			{
				if (((DataRowView)Source[i]).Row == row)
					Source.Position = i;
			}
		}

		internal void ApplyRules()
		{
			DataRow row = Current;
			foreach (RowRule rule in rules)
				rule.Apply(row);
		}

		/// <summary>
		/// The bound controls show the current row again when it is read anew or rolled back.
		/// </summary>
		private void RowChanged(DataRowChangeEventArgs e)
		{
			ApplyRules();
			if (e.Row == Current && (e.Action == DataRowAction.Commit || e.Action == DataRowAction.Rollback))
				ShowCurrent();
		}

		/// <summary>The bound controls show the current row, or are emptied when there is none.</summary>
		private void ShowCurrent()
		{
			foreach (Binding binding in Source.CurrencyManager.Bindings)
			{
				if (Current != null)
					binding.ReadValue();
				else
				{
					PropertyDescriptor property = TypeDescriptor.GetProperties(binding.Control)[binding.PropertyName];
					property.SetValue(binding.Control, property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null);
				}
			}
		}

		private void CurrentChanged()
		{
			ApplyRules();
			DataRow row = Current;
			if (row == last)
				return;
			last = row;
			if (row != null && !quiet)
				trans.RaiseViewChanged();
		}
	}
}

// Stand-in for the client framework's data view (Ice.Lib.Framework): one table, one current row
// shared by every control bound to it, its row rules, and the entry it adds to the New menu.
using System.Collections.Generic;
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

		/// <summary>While set, a move of the current row raises no EpiViewChanged.</summary>
		internal bool Quiet { get; set; }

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
			table.ColumnChanged += (sender, e) => ApplyRules();
			table.RowChanged += (sender, e) => ApplyRules();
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

		private void CurrentChanged()
		{
			ApplyRules();
			DataRow row = Current;
			if (row == last)
				return;
			last = row;
			if (row != null && !Quiet)
				trans.RaiseViewChanged();
		}
	}
}

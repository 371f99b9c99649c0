// Stand-in for the client framework's Epi controls (Ice.Lib.Framework). Each control whose
// EpiBinding is "View.Column" binds to that view when the form loads: one current row per view,
// shared by all its controls. A binding whose column the table lacks is only known by its name.
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
	/// <summary>
	/// A control that the transaction binds by its EpiBinding.
	/// </summary>
	internal interface IEpiBound
	{
		string EpiBinding { get; }

		/// <param name="view">The view, or null when the binding names no view and column of it.</param>
		/// <param name="column">The column, or null for a whole view.</param>
		void Bind(EpiTransaction trans, EpiDataView view, string column);
	}

	/// <summary>
	/// A text box; the key field is written by the transaction's ValidateKeyField only.
	/// </summary>
	public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
	{
		public Infragistics.Win.Appearance Appearance { get; set; }

		public string DBColumn { get; set; }

		public string EpiBinding { get; set; }

		public string EpiGuid { get; set; }

		public bool EpiKeyField { get; set; }

		public string EpiLabel { get; set; }

		void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
		{
			if (view != null)
				DataBindings.Add("Text", view.Source, column, true, EpiKeyField ? DataSourceUpdateMode.Never : DataSourceUpdateMode.OnPropertyChanged);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
	{
		public Color BackColorInternal
		{
			get { return BackColor; }
			set { BackColor = value; }
		}

		public string DBColumn { get; set; }

		public string EpiBinding { get; set; }

		public string EpiGuid { get; set; }

		public string EpiLabel { get; set; }

		void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
		{
			if (view != null)
				DataBindings.Add("Checked", view.Source, column, true, DataSourceUpdateMode.OnPropertyChanged);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>
	/// A button whose click calls the transaction's OnButtonClick with its EpiBinding.
	/// </summary>
	public class EpiButton : Button, IEpiBound
	{
		private EpiTransaction trans;

		public string DBColumn { get; set; }

		public string EpiBinding { get; set; }

		public string EpiGuid { get; set; }

		public bool EpiKeyField { get; set; }

		public DefaultableBoolean UseOsThemes { get; set; }

		void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
		{
			this.trans = trans;
		}

		protected override void OnClick(System.EventArgs e)
		{
			base.OnClick(e);
			if (trans != null)
				trans.OnButtonClick(EpiBinding);
		}
	}

	public class EpiLabel : Label
	{
		public Infragistics.Win.Appearance Appearance { get; set; }

		public string EpiGuid { get; set; }
	}

	public class EpiGroupBox : GroupBox, ISupportInitialize
	{
		public string EpiGuid { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>
	/// Draws its Text on a coloured ground, which row-rule settings change.
	/// </summary>
	public class EpiShape : Control, IEpiBound
	{
		public EpiShape()
		{
			BackColor = Color.LightGreen;
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public string DBColumn { get; set; }

		public string EpiBinding { get; set; }

		public string EpiGuid { get; set; }

		public EpiTransaction EpiTransaction { get; set; }

		void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}
	}

	/// <summary>
	/// A grid whose EpiBinding names a view: it shows the view's rows, and selecting one makes it
	/// current.
	/// </summary>
	public class EpiUltraGrid : UltraGrid, IEpiBound
	{
		public string[] BaseCurrencyCols { get; set; }

		public string[] DisabledColumns { get; set; }

		public string[] DocCurrencyCols { get; set; }

		public string EpiBinding { get; set; }

		public string EpiGuid { get; set; }

		public string[] PreserveColSettings { get; set; }

		void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
		{
			if (view == null || column != null)
				return;
			DataSource = null;
			DataMember = string.Empty;
			DataSource = view.Source;
		}
	}

	/// <summary>
	/// A combo listing rows by a column, with the filter's columns beside it.
	/// </summary>
	public class EpiCombo : ComboBox
	{
		private string[] columnFilter = new string[0];

		public EpiCombo()
		{
			FormattingEnabled = true;
		}

		/// <summary>The columns shown beside the combo's own.</summary>
		public void SetColumnFilter(string[] columns)
		{
			columnFilter = columns;
		}

		protected override void OnFormat(ListControlConvertEventArgs e)
		{
			base.OnFormat(e);
			DataRowView row = e.ListItem as DataRowView;
			if (row == null)
				return;
			foreach (string column in columnFilter)
				e.Value = e.Value + "  " + row[column];
		}
	}

	public class EpiStyleSettings
	{
		public bool ApplyToChildren { get; set; }

		public string StyleSetCategory { get; set; }
	}

	/// <summary>
	/// A combo that, with ChangesRows, lists its view's rows and makes the one chosen current.
	/// </summary>
	public class EpiUltraComboPlus : EpiCombo, IEpiBound
	{
		public bool ChangesRows { get; set; }

		public string EpiBinding { get; set; }

		public string EpiGuid { get; set; }

		public EpiStyleSettings EpiStyleSettings { get; set; }

		/// <summary>The combo itself.</summary>
		public EpiCombo EpiCombo
		{
			get { return this; }
		}

		void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
		{
			if (view == null || !ChangesRows)
				return;
			DropDownStyle = ComboBoxStyle.DropDownList;
			DisplayMember = column;
			DataSource = view.Source;
			view.Source.CurrentChanged += (sender, e) => ShowPosition(view);
			view.Source.ListChanged += (sender, e) => ShowPosition(view);
		}

		/// <summary>The combo shows the current row, also after the rows were replaced.</summary>
		private void ShowPosition(EpiDataView view)
		{
			if (SelectedIndex != view.Source.Position && view.Source.Position < Items.Count)
				SelectedIndex = view.Source.Position;
		}
	}

	/// <summary>
	/// Binds a tree to "View.Column": a node per row, labelled by the column.
	/// </summary>
	public class EpiTreeBinding
	{
		public EpiTreeBinding(string binding, int imageIndex)
		{
			Binding = binding;
			ImageIndex = imageIndex;
		}

		internal string Binding { get; }

		internal int ImageIndex { get; }
	}

	/// <summary>
	/// A tree of the rows of its first binding's view, kept in step with them; selecting a node
	/// makes its row current.
	/// </summary>
	public class EpiTreeView : TreeView, IEpiBound
	{
		private EpiDataView view;
		private string column;
		private bool filling;

		public EpiTreeBinding[] EpiTreeBindings { get; set; }

		string IEpiBound.EpiBinding
		{
			get { return EpiTreeBindings == null || EpiTreeBindings.Length == 0 ? null : EpiTreeBindings[0].Binding; }
		}

		void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
		{
			if (view == null || column == null)
				return;
			this.view = view;
			this.column = column;
			view.Source.ListChanged += (sender, e) => Fill();
			view.Source.CurrentChanged += (sender, e) => SelectCurrent();
			Fill();
		}

		private void Fill()
		{
			// Nodes removed here move the selection: that is no choice of the user's.
			filling = true;
			BeginUpdate();
			Nodes.Clear();
			foreach (DataRowView row in view.Source)
			{
				TreeNode node = Nodes.Add(row[column].ToString());
				node.Tag = row.Row;
				node.ImageIndex = node.SelectedImageIndex = EpiTreeBindings[0].ImageIndex;
			}
			EndUpdate();
			SelectCurrent();
			filling = false;
		}

		private void SelectCurrent()
		{
			foreach (TreeNode node in Nodes)
			{
				if (node.Tag == view.Current)
					SelectedNode = node;
			}
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node != null && view != null && !filling)
				view.MoveTo((DataRow)e.Node.Tag);
		}
	}
}

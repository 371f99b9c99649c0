// Stand-in for the client framework's base form and launcher (Ice.Lib.Framework), which host the
// screen: the form loads its transaction, binds its controls when it loads and dispatches the
// toolbar's clicks to its OnClick... methods; the launcher runs the form as the main window.
using System;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
	/// <summary>
	/// Arguments of a screen opened from the web client; unused here.
	/// </summary>
	public class Win2WebArgs
	{
	}

	/// <summary>
	/// The screen's window.
	/// </summary>
	public class EpiBaseForm : Form
	{
		private readonly EpiTransaction trans;

		public EpiBaseForm()
		{
		}

		public EpiBaseForm(EpiTransaction trans)
		{
			this.trans = trans;
			trans.TransactionLoad();
		}

		public string EpiGuid { get; set; }

		/// <summary>The name of the screen's search.</summary>
		public string SearchName { get; set; }

		/// <summary>
		/// Adds Refresh and Clear to the Edit menu and an entry to the New menu for each view that
		/// has one, and dispatches the manager's tool clicks.
		/// </summary>
		protected void SetupToolbarImages(UltraToolbarsManager manager)
		{
			PopupMenuTool edit = (PopupMenuTool)manager.Tools["EditMenu"];
			edit.Tools.Add(AddTool(manager, "RefreshTool", "&Refresh"));
			edit.Tools.Add(AddTool(manager, "ClearTool", "C&lear"));
			PopupMenuTool newMenu = (PopupMenuTool)manager.Tools["NewMenuTool"];
			foreach (EpiDataView view in trans.Views)
			{
				if (view.NewName != null)
					newMenu.Tools.Add(AddTool(manager, view.NewName, view.NewText));
			}
			manager.ToolClick += ToolClick;
		}

		private static ToolBase AddTool(UltraToolbarsManager manager, string key, string caption)
		{
			ButtonTool tool = new ButtonTool(key);
			tool.SharedPropsInternal.Caption = caption;
			manager.Tools.Add(tool);
			return tool;
		}

		private void ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "NewTool":
					OnClickNew();
					break;
				case "SaveTool":
					OnClickSave();
					break;
				case "DeleteTool":
					OnClickDelete();
					break;
				case "UndoTool":
					OnClickUndo();
					break;
				case "PrimarySearchTool":
					OnClickSearch(new SearchOptions(SearchMode.ShowDialog));
					break;
				case "ExitTool":
					Close();
					break;
				case "RefreshTool":
					OnClickRefresh();
					break;
				case "ClearTool":
					OnClickClear();
					break;
				default:
					EpiDataView view = trans.Views.Find(v => v.NewName == e.Tool.Key);
					if (view != null)
						OnClickNew(view.NewText);
					break;
			}
		}

		/// <summary>
		/// Binds the controls to the transaction's views, then sets up the display.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (trans != null)
			{
				trans.Bind(this);
				foreach (EpiDataView view in trans.Views)
					view.ApplyRules();
			}
			SetDisplay();
			OnFormLoad();
		}

		protected virtual void OnClickNew()
		{
		}

		protected virtual void OnClickNew(string newButtonText)
		{
		}

		protected virtual void OnClickSave()
		{
		}

		protected virtual void OnClickDelete()
		{
		}

		protected virtual void OnClickUndo()
		{
		}

		protected virtual void OnClickRefresh()
		{
		}

		protected virtual void OnClickClear()
		{
		}

		protected virtual void OnClickSearch(SearchOptions options)
		{
		}

		protected virtual void SetDisplay()
		{
		}

		protected virtual void OnFormLoad()
		{
		}
	}

	/// <summary>
	/// What the client calls to open a screen.
	/// </summary>
	public abstract class EpiBaseLaunch
	{
		protected EpiTransaction lTrans;

		protected EpiBaseForm lForm;

		/// <summary>Makes lTrans and lForm.</summary>
		protected abstract void InitializeLaunch();

		/// <summary>
		/// Opens the screen as the main window and disposes its transaction when it closes.
		/// </summary>
		public void Run()
		{
			InitializeLaunch();
			try
			{
				Application.Run(lForm);
			}
			finally
			{
				lTrans.Dispose();
			}
		}
	}
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.CarrierEntry;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CarrierEntry.Tests
{
	/// <summary>
	/// The screen as Launch builds it, shown, on a carrier store of its own.
	/// </summary>
	internal sealed class Screen : IDisposable
	{
		public Screen(string store = null)
		{
			Store = store ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			Environment.SetEnvironmentVariable("CARRIER_STORE", Store);
			Form = new CarrierForm(new Transaction(null));
			Form.Show();
			Application.DoEvents();
		}

		public string Store { get; }

		public CarrierForm Form { get; }

		public T Find<T>(string name) where T : Control
		{
			return (T)Form.Controls.Find(name, true).Single();
		}

		public void Click(string toolKey)
		{
			Tool(toolKey).PerformClick();
			Application.DoEvents();
		}

		/// <summary>Opens a tab of MainPanel: "Detail" or "List".</summary>
		public void Tab(string text)
		{
			TabControl tabs = (TabControl)Find<Control>("listPanel1").Parent.Parent;
			tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(page => page.Text == text);
			Application.DoEvents();
		}

		/// <summary>
		/// Presses a key in the List tab's grid as the message loop delivers it: PreProcessMessage,
		/// then, when that did not handle it, the window's own handling, which raises KeyDown.
		/// </summary>
		public void Press(Keys key)
		{
			DataGridView grid = Find<DataGridView>("grdList");
			Message message = Message.Create(grid.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
			if (!grid.PreProcessMessage(ref message))
				grid.WindowTarget.OnMessage(ref message);
			Application.DoEvents();
		}

		/// <summary>Types into the control and leaves it, as Tab would.</summary>
		public bool Type(string name, string text)
		{
			Find<Control>(name).Text = text;
			return Form.ValidateChildren();
		}

		/// <summary>New, the ID, the description, Save.</summary>
		public void Add(string id, string description)
		{
			Click("NewTool");
			Type("txtKeyField", id);
			Type("txtDescription", description);
			Click("SaveTool");
		}

		public string Status
		{
			get { return ((Infragistics.Win.UltraWinStatusBar.UltraStatusBar)Find<Control>("baseStatusBar")).Panels["sbpStatus"].Text; }
		}

		public TreeView Tree
		{
			get { return Find<Ice.Lib.Framework.EpiTreeViewPanel>("epiTreeViewPanel1").EpiTreeView; }
		}

		/// <summary>The rows of the List tab's grid.</summary>
		public System.Collections.Generic.List<string> Listed
		{
			get
			{
				return Find<DataGridView>("grdList").Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
					.Select(row => row.Cells["Carrier"].Value.ToString()).ToList();
			}
		}

		/// <summary>Answers the next modal dialog: picks these rows of its grid, then OK; none, Cancel.</summary>
		public static void Answer(params int[] rows)
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
				if (dialog == null)
					return;
				timer.Dispose();
				DataGridView grid = (DataGridView)dialog.Controls.Find("grdSearch", true).Single();
				grid.ClearSelection();
				foreach (int row in rows)
					grid.Rows[row].Selected = true;
				((Button)dialog.Controls.Find(rows.Length > 0 ? "btnOK" : "btnCancel", true).Single()).PerformClick();
			};
			timer.Start();
		}

		public ToolStripItem Tool(string key)
		{
			return Form.Controls.Find("_VelvoraForm_Toolbars_Dock_Area_Top", true).Single().Controls.Cast<ToolStrip>()
				.SelectMany(strip => Items(strip.Items)).First(item => item.Name == key);
		}

		private static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
		{
			foreach (ToolStripItem item in items)
			{
				yield return item;
				ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
				if (dropDown != null)
					foreach (ToolStripItem child in Items(dropDown.DropDownItems))
						yield return child;
			}
		}

		public void Dispose()
		{
			Form.Dispose();
			File.Delete(Store);
		}
	}
}

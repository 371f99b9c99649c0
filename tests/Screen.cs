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

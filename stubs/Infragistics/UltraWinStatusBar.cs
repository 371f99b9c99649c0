// Stand-in for the control suite's status bar (Infragistics.Win.UltraWinStatusBar), which no
// registry serves: a StatusStrip whose panels are found by key; Date and Time panels show the clock.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	/// <summary>
	/// How a panel takes its width.
	/// </summary>
	public enum PanelSizingMode
	{
		Automatic,
		Spring
	}

	/// <summary>
	/// What a panel shows.
	/// </summary>
	public enum PanelStyle
	{
		Text,
		Date,
		Time
	}

	/// <summary>
	/// The status bar: a StatusStrip docked at the bottom of its form.
	/// </summary>
	public class UltraStatusBar : StatusStrip, ISupportInitialize
	{
		private readonly Timer clock = new Timer();

		public UltraStatusBar()
		{
			Panels = new UltraStatusPanelsCollection(this);
			clock.Interval = 1000;
			clock.Tick += (sender, e) => ShowClock();
			clock.Start();
		}

		/// <summary>The panels, in order, found by key.</summary>
		public UltraStatusPanelsCollection Panels { get; }

		internal void ShowClock()
		{
			foreach (UltraStatusPanel panel in Items)
			{
				if (panel.Style == PanelStyle.Date)
					panel.Text = DateTime.Now.ToShortDateString();
				else if (panel.Style == PanelStyle.Time)
					panel.Text = DateTime.Now.ToShortTimeString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				clock.Dispose();
			base.Dispose(disposing);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>
	/// The panels of a status bar.
	/// </summary>
	public class UltraStatusPanelsCollection
	{
		private readonly UltraStatusBar owner;

		internal UltraStatusPanelsCollection(UltraStatusBar owner)
		{
			this.owner = owner;
		}

		/// <summary>The panel with this key, or null.</summary>
		public UltraStatusPanel this[string key]
		{
			get
			{
				foreach (UltraStatusPanel panel in owner.Items)
				{
					if (panel.Key == key)
						return panel;
				}
				return null;
			}
		}

		public void AddRange(UltraStatusPanel[] panels)
		{
			owner.Items.AddRange(panels);
			owner.ShowClock();
		}
	}

	/// <summary>
	/// A panel of the status bar.
	/// </summary>
	public class UltraStatusPanel : ToolStripStatusLabel
	{
		public string Key { get; set; }

		public PanelStyle Style { get; set; }

		public PanelSizingMode SizingMode
		{
			get { return Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
			set
			{
				Spring = value == PanelSizingMode.Spring;
				TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			}
		}
	}
}

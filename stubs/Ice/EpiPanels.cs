// Stand-in for the client framework's panels (Ice.Lib.Framework): plain user controls; the dock
// manager panel brings the dock manager that lays out its tabs.
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Ice.Lib.Framework
{
	/// <summary>
	/// A panel of a screen.
	/// </summary>
	public class EpiBasePanel : UserControl
	{
		public string EpiGuid { get; set; }

		/// <summary>The dock manager of the tabs the panel sits in.</summary>
		public UltraDockManager TabDockManager { get; set; }
	}

	/// <summary>
	/// A panel whose panes its own dock manager lays out.
	/// </summary>
	public class EpiDockManagerPanel : EpiBasePanel
	{
		protected UltraDockManager baseDockManager = new UltraDockManager();

		public string EpiSelectedSheet { get; set; }
	}

	/// <summary>
	/// A panel holding the screen's tree.
	/// </summary>
	public class EpiTreeViewPanel : EpiBasePanel
	{
		public EpiTreeViewPanel()
		{
			EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill };
			Controls.Add(EpiTreeView);
		}

		public EpiTreeView EpiTreeView { get; }

		public EpiTreeBinding[] EpiTreeBindings
		{
			get { return EpiTreeView.EpiTreeBindings; }
			set { EpiTreeView.EpiTreeBindings = value; }
		}

		public bool HasSingleAttachNode { get; set; }

		public ImageList TreeImages
		{
			get { return EpiTreeView.ImageList; }
			set { EpiTreeView.ImageList = value; }
		}
	}
}

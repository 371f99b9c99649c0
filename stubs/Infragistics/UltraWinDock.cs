// Stand-in for the control suite's docking (Infragistics.Win.UltraWinDock, UltraWinTabs), which no
// registry serves. The docking areas and windows are plain containers; at EndInit the manager makes
// each tab-group area a TabControl, one tab per pane captioned by its Text, and fills the rest.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
	public enum TabStyle
	{
		Default,
		Flat
	}
}

namespace Infragistics.Win.UltraWinDock
{
	public enum DockedLocation
	{
		DockedLeft,
		DockedRight,
		DockedTop,
		DockedBottom
	}

	public enum ChildPaneStyle
	{
		HorizontalSplit,
		TabGroup
	}

	public enum DockAreaLayoutStyle
	{
		Default,
		FillContainer
	}

	public enum Location
	{
		Default,
		Top
	}

	/// <summary>
	/// A pane of the dock manager.
	/// </summary>
	public abstract class DockablePaneBase
	{
		public Size Size { get; set; }

		/// <summary>The pane's caption, its tab's text in a tab group.</summary>
		public string Text { get; set; }
	}

	/// <summary>
	/// A pane that shows one control.
	/// </summary>
	public class DockableControlPane : DockablePaneBase
	{
		public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockedParentId, int dockedIndex)
		{
		}

		public Control Control { get; set; }

		public string Key { get; set; }

		public Rectangle OriginalControlBounds { get; set; }
	}

	/// <summary>
	/// An area at an edge of the host that holds panes.
	/// </summary>
	public class DockAreaPane : DockablePaneBase
	{
		public DockAreaPane(DockedLocation location, Guid id)
		{
		}

		public Guid DockedBefore { get; set; }

		public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();

		public ChildPaneStyle ChildPaneStyle { get; set; }

		public Size UnfilledSize { get; set; }

		public int SelectedTabIndex { get; set; }
	}

	public class GroupSettings
	{
		public Location TabLocation { get; set; }

		public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
	}

	public class PaneSettings
	{
		public DefaultableBoolean ShowCaption { get; set; }
	}

	/// <summary>
	/// Lays out its areas' panes when initialised.
	/// </summary>
	public class UltraDockManager : Component, ISupportInitialize
	{
		public UltraDockManager()
		{
		}

		public UltraDockManager(IContainer container)
		{
			container.Add(this);
		}

		public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();

		public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();

		public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();

		public Control HostControl { get; set; }

		public DockAreaLayoutStyle LayoutStyle { get; set; }

		public bool ShowCloseButton { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		/// <summary>
		/// A tab group replaces its panes' docking windows in their docking area with one tab per
		/// pane; any other pane's control fills its window.
		/// </summary>
		void ISupportInitialize.EndInit()
		{
			foreach (DockAreaPane area in DockAreas)
			{
				TabControl tabs = area.ChildPaneStyle == ChildPaneStyle.TabGroup ? new TabControl { Dock = DockStyle.Fill } : null;
				Control host = null;
				foreach (DockableControlPane pane in area.Panes)
				{
					Control window = pane.Control.Parent;
					window.Dock = DockStyle.Fill;
					pane.Control.Dock = DockStyle.Fill;
					if (tabs == null)
						continue;
					host = window.Parent;
					TabPage page = new TabPage(pane.Text);
					page.Controls.Add(pane.Control);
					tabs.TabPages.Add(page);
					host.Controls.Remove(window);
				}
				if (tabs == null)
					continue;
				host.Controls.Add(tabs);
				tabs.SelectedIndex = area.SelectedTabIndex;
			}
		}
	}

	/// <summary>
	/// Base of the plain containers of the docking layout.
	/// </summary>
	public class DockContainer : Panel
	{
		public UltraDockManager Owner { get; set; }
	}

	public class WindowDockingArea : DockContainer
	{
	}

	/// <summary>
	/// Holds a pane's control; empty until the manager fills it.
	/// </summary>
	public class DockableWindow : DockContainer
	{
		public DockableWindow()
		{
			Size = Size.Empty;
		}
	}

	public class UnpinnedTabArea : DockContainer
	{
	}

	/// <summary>
	/// Shows unpinned panes when they slide out; there are none here.
	/// </summary>
	public class AutoHideControl : DockContainer
	{
		public AutoHideControl()
		{
			Visible = false;
		}
	}
}

// Stand-in for the control suite's toolbars and menus (Infragistics.Win.UltraWinToolbars), which
// no registry serves. The manager builds, in the Top dock area of its container, a MenuStrip from
// the "MainMenu" toolbar and a ToolStrip from each other toolbar. Each tool instance takes caption,
// shortcut and visibility from the root tool of the same key; a click raises ToolClick. The strips
// are built when the container gets its window.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum DockedPosition
	{
		Left,
		Right,
		Top,
		Bottom
	}

	public enum DropDownArrowStyle
	{
		Standard,
		DoubleArrow,
		Custom
	}

	public enum StateButtonMenuDisplayStyle
	{
		DisplayToolImage,
		NeverShowMenu
	}

	/// <summary>
	/// Holds one appearance.
	/// </summary>
	public class AppearanceHolder
	{
		public Appearance Appearance { get; set; }
	}

	/// <summary>
	/// What every instance of a tool shares: set on the root tool in the manager's Tools.
	/// </summary>
	public class SharedProps
	{
		public string Caption { get; set; }

		public bool Visible { get; set; } = true;

		public Shortcut Shortcut { get; set; }

		public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();

		public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
	}

	/// <summary>
	/// What belongs to one instance of a tool on a toolbar or menu.
	/// </summary>
	public class InstanceProps
	{
		/// <summary>A separator goes before the tool.</summary>
		public bool IsFirstInGroup { get; set; }
	}

	/// <summary>
	/// A tool, known by its key.
	/// </summary>
	public abstract class ToolBase
	{
		protected ToolBase(string key)
		{
			Key = key;
		}

		public string Key { get; }

		public SharedProps SharedPropsInternal { get; } = new SharedProps();

		public InstanceProps InstanceProps { get; } = new InstanceProps();

		public string ForceApplyResources { get; set; }
	}

	/// <summary>
	/// Tools in order, found by key.
	/// </summary>
	public class ToolsCollection : List<ToolBase>
	{
		/// <summary>The tool with this key, or null.</summary>
		public ToolBase this[string key]
		{
			get { return Find(tool => tool.Key == key); }
		}
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key)
		{
		}
	}

	public class StateButtonTool : ButtonTool
	{
		public StateButtonTool(string key, string optionSetKey) : base(key)
		{
		}

		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
	}

	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key)
		{
		}

		public DropDownArrowStyle DropDownArrowStyle { get; set; }

		/// <summary>The menu's entries (on the root tool).</summary>
		public ToolsCollection Tools { get; } = new ToolsCollection();
	}

	/// <summary>
	/// Hosts a control of the container, named by ControlName, on a toolbar.
	/// </summary>
	public class ControlContainerTool : ToolBase
	{
		public ControlContainerTool(string key) : base(key)
		{
		}

		public string ControlName { get; set; }
	}

	/// <summary>
	/// A toolbar and the tool instances on it.
	/// </summary>
	public class UltraToolbar
	{
		public UltraToolbar(string key)
		{
			Key = key;
		}

		public string Key { get; }

		public int DockedColumn { get; set; }

		public int DockedRow { get; set; }

		public Size FloatingSize { get; set; }

		public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
	}

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool)
		{
			Tool = tool;
		}

		/// <summary>The root tool that was clicked.</summary>
		public ToolBase Tool { get; }
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	/// <summary>
	/// Builds the menu bar and tool strips of its container from its toolbars and tools.
	/// </summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		public UltraToolbarsManager(IContainer container)
		{
			container.Add(this);
		}

		public int DesignerFlags { get; set; }

		public ContainerControl DockWithinContainer { get; set; }

		public Type DockWithinContainerBaseType { get; set; }

		public int ShowFullMenusDelay { get; set; }

		public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();

		/// <summary>The root tools, which hold what their instances share.</summary>
		public ToolsCollection Tools { get; } = new ToolsCollection();

		public event ToolClickEventHandler ToolClick;

		void ISupportInitialize.BeginInit()
		{
		}

		/// <summary>
		/// The strips are built when the container gets its window, after the form has added its
		/// own tools (Refresh, Clear, New menu entries) to the designer's.
		/// </summary>
		void ISupportInitialize.EndInit()
		{
			DockWithinContainer.HandleCreated += Build;
		}

		private void Build(object sender, EventArgs e)
		{
			DockWithinContainer.HandleCreated -= Build;
			foreach (Control control in DockWithinContainer.Controls)
			{
				UltraToolbarsDockArea area = control as UltraToolbarsDockArea;
				if (area == null || area.ToolbarsManager != this || area.DockedPosition != DockedPosition.Top)
					continue;
				int height = 0;
				// Docked controls added later stand above: add the last toolbar first.
				for (int i = Toolbars.Count - 1; i >= 0; i--)
				{
					ToolStrip strip = Toolbars[i].Key == "MainMenu" ? new MenuStrip() : new ToolStrip();
					strip.Name = Toolbars[i].Key;
					strip.Dock = DockStyle.Top;
					AddItems(strip.Items, Toolbars[i].NonInheritedTools, strip is MenuStrip);
					area.Controls.Add(strip);
					height += strip.Height;
					Form form = DockWithinContainer as Form;
					if (strip is MenuStrip && form != null)
						form.MainMenuStrip = (MenuStrip)strip;
				}
				area.Height = height;
			}
		}

		private void AddItems(ToolStripItemCollection items, ToolsCollection instances, bool inMenu)
		{
			foreach (ToolBase instance in instances)
			{
				ToolBase root = Tools[instance.Key] ?? instance;
				if (!root.SharedPropsInternal.Visible)
					continue;
				if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
					items.Add(new ToolStripSeparator());
				items.Add(CreateItem(root, inMenu));
			}
		}

		private ToolStripItem CreateItem(ToolBase root, bool inMenu)
		{
			ControlContainerTool container = root as ControlContainerTool;
			if (container != null)
			{
				Control hosted = DockWithinContainer.Controls.Find(container.ControlName, true)[0];
				hosted.Visible = true;
				return new ToolStripControlHost(hosted) { Name = root.Key };
			}
			PopupMenuTool popup = root as PopupMenuTool;
			ToolStripItem item;
			if (inMenu)
				item = new ToolStripMenuItem { ShortcutKeys = (Keys)root.SharedPropsInternal.Shortcut };
			else if (popup != null)
				item = new ToolStripDropDownButton();
			else
				item = new ToolStripButton();
			item.Name = root.Key;
			item.Text = root.SharedPropsInternal.Caption;
			if (popup != null)
				AddItems(((ToolStripDropDownItem)item).DropDownItems, popup.Tools, true);
			else
				item.Click += (sender, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(root));
			return item;
		}
	}

	/// <summary>
	/// An edge of the container where toolbars dock.
	/// </summary>
	public class UltraToolbarsDockArea : Control
	{
		private DockedPosition position;

		public UltraToolbarsDockArea()
		{
			DockedPosition = DockedPosition.Top;
		}

		public DockedPosition DockedPosition
		{
			get { return position; }
			set
			{
				position = value;
				Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right
					: value == DockedPosition.Top ? DockStyle.Top : DockStyle.Bottom;
			}
		}

		public UltraToolbarsManager ToolbarsManager { get; set; }
	}
}

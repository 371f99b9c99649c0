/*
 * Checks that a new screen opens on the List tab and shows the expected caption, tab names, button
 * and tool texts, and Delete shortcut.
 */
using System.Windows.Forms;
using Xunit;

namespace CarrierEntry.Tests
{
	public class WindowTests
	{
		[Fact]
		public void OpensOnTheListTabWithCaptionsFromTheResources()
		{
			using (Screen screen = new Screen())
			{
				Assert.Equal("Carrier Maintenance", screen.Form.Text);
				// The tab control is the grandparent of listPanel1, the same way Screen.Tab
				// reaches it.
				TabControl tabs = (TabControl)screen.Find<Control>("listPanel1").Parent.Parent;
				Assert.Equal("List", tabs.SelectedTab.Text);
				Assert.Equal("Detail", tabs.TabPages[0].Text);
				Assert.Equal("Carrier...", screen.Find<Button>("btnKeyField").Text);
				Assert.Equal("&Save", screen.Tool("SaveTool").Text);
				// If DeleteTool under FileMenu is not a menu item, Keys.None is compared and the
				// check fails.
				Assert.Equal(Keys.Control | Keys.Delete, ((ToolStripMenuItem)screen.Tool("FileMenu")).DropDownItems["DeleteTool"] is ToolStripMenuItem delete ? delete.ShortcutKeys : Keys.None);
			}
		}
	}
}

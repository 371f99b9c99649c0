/*
 * Covers the ways carriers come into the screen: the ID button's search, the search tool, Refresh
 * and Clear. WithCarriers saves three carriers and clears the screen, so each test starts from an
 * empty list over a filled store. Screen.Answer must be called before the click that opens the
 * modal search, because its timer only answers a dialog that is already open.
 */
using System.Windows.Forms;
using Xunit;

namespace CarrierEntry.Tests
{
	public class SearchTests
	{
		private static Screen WithCarriers()
		{
			Screen screen = new Screen();
			screen.Add("UPS", "United Parcel");
			screen.Add("DHL", "Express");
			screen.Add("FEDEX", "Federal");
			screen.Click("ClearTool");
			return screen;
		}

		[Fact]
		public void KeyButtonSearchAddsThePickedCarriers()
		{
			using (Screen screen = WithCarriers())
			{
				screen.Type("txtKeyField", "UPS");
				screen.Tab("Detail");
				// No rows means Cancel, which must leave the list with only the carrier already
				// typed.
				Screen.Answer();
				screen.Find<Button>("btnKeyField").PerformClick();
				Assert.Equal(new[] { "UPS" }, screen.Listed);
				// Rows 0 and 1 of the search grid are picked and expected to be added after UPS,
				// with DHL becoming current.
				Screen.Answer(0, 1);
				screen.Find<Button>("btnKeyField").PerformClick();
				Assert.Equal(new[] { "UPS", "DHL", "FEDEX" }, screen.Listed);
				Assert.Equal("DHL", screen.Find<TextBox>("txtKeyField").Text);
			}
		}

		[Fact]
		public void SearchToolReplacesTheLoadedCarriersAfterSavingEdits()
		{
			using (Screen screen = WithCarriers())
			{
				screen.Type("txtKeyField", "UPS");
				screen.Type("txtDescription", "Brown");
				// Picking row 1 through the search tool must save the Brown edit first, then
				// replace the list with FEDEX alone and hand focus back to the form.
				Screen.Answer(1);
				screen.Click("PrimarySearchTool");
				Assert.True(screen.Form.ContainsFocus);
				Assert.Equal(new[] { "FEDEX" }, screen.Listed);
				screen.Type("txtKeyField", "UPS");
				Assert.Equal("Brown", screen.Find<TextBox>("txtDescription").Text);
			}
		}

		[Fact]
		public void RefreshDropsAnUnsavedEdit()
		{
			using (Screen screen = WithCarriers())
			{
				screen.Type("txtKeyField", "UPS");
				screen.Type("txtDescription", "Brown");
				// Refresh rereads UPS without saving, so the stored description returns.
				screen.Click("RefreshTool");
				Assert.Equal("United Parcel", screen.Find<TextBox>("txtDescription").Text);
			}
		}

		[Fact]
		public void ClearSavesEditsAndEmptiesTheScreen()
		{
			using (Screen screen = WithCarriers())
			{
				screen.Type("txtKeyField", "UPS");
				screen.Type("txtDescription", "Brown");
				// Clear must save Brown before emptying the grid, tree and fields, which retyping
				// UPS confirms.
				screen.Click("ClearTool");
				Assert.Empty(screen.Listed);
				Assert.Empty(screen.Tree.Nodes);
				Assert.Equal("", screen.Find<TextBox>("txtKeyField").Text);
				Assert.Equal("", screen.Find<TextBox>("txtDescription").Text);
				screen.Type("txtKeyField", "UPS");
				Assert.Equal("Brown", screen.Find<TextBox>("txtDescription").Text);
			}
		}
	}
}

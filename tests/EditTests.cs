/*
 * Tests drive the carrier screen through the Screen helper as a user would, clicking tools and
 * typing into fields, then check the fields, status text and listed IDs.
 */
using System.Windows.Forms;
using Xunit;

namespace CarrierEntry.Tests
{
	public class EditTests
	{
		[Fact]
		public void NewCarrierIsSavedAndFoundByAFreshScreen()
		{
			using (Screen screen = new Screen())
			{
				screen.Click("NewTool");
				Assert.True(screen.Find<CheckBox>("chkActive").Checked);
				Assert.True(screen.Type("txtKeyField", "UPS"));
				screen.Type("txtDescription", "United Parcel");
				screen.Click("SaveTool");
				screen.Form.Close();
				Assert.True(screen.Form.IsDisposed);
				// The second screen shares the first one's store, so it finds UPS only if the save
				// reached the store.
				using (Screen fresh = new Screen(screen.Store))
				{
					Assert.True(fresh.Type("txtKeyField", "UPS"));
					Assert.Equal("United Parcel", fresh.Find<TextBox>("txtDescription").Text);
				}
			}
		}

		[Fact]
		public void KeyFieldLoadsASavedIdAndRefusesAnUnknownOne()
		{
			using (Screen screen = new Screen())
			{
				screen.Add("UPS", "United Parcel");
				screen.Add("DHL", "Express");
				Assert.True(screen.Type("txtKeyField", "UPS"));
				Assert.Equal("United Parcel", screen.Find<TextBox>("txtDescription").Text);
				// An unknown ID is refused, and the status names it, while the loaded carrier
				// stays shown.
				Assert.False(screen.Type("txtKeyField", "FEDEX"));
				Assert.Contains("FEDEX", screen.Status);
				Assert.Equal("United Parcel", screen.Find<TextBox>("txtDescription").Text);
			}
		}

		[Fact]
		public void NewCarrierWithoutAnIdIsRefusedByTheKeyFieldAndTheServer()
		{
			using (Screen screen = new Screen())
			{
				screen.Click("NewTool");
				screen.Click("SaveTool");
				Assert.Equal("A carrier needs an ID.", screen.Status);
				// The blank row stays listed after its refused save.
				Assert.Equal(new[] { "" }, screen.Listed);
				Assert.False(screen.Type("txtKeyField", ""));
				Assert.Equal("Carrier is required.", screen.Status);
			}
		}

		[Fact]
		public void DuplicateIdIsRefusedOnSaveAndTheWindowStaysOpen()
		{
			using (Screen screen = new Screen())
			{
				screen.Add("UPS", "United Parcel");
				screen.Add("UPS", "Again");
				Assert.Contains("already exists", screen.Status);
				Assert.Equal("Again", screen.Find<TextBox>("txtDescription").Text);
				screen.Form.Close();
				// After a refused save, closing leaves the form visible rather than disposed,
				// unlike the first test.
				Assert.True(screen.Form.Visible);
			}
		}
	}
}

/*
 * Drives the carrier screen through deleting, undoing, grid keys, switching carriers and the
 * Active check, then asserts what the grid, the fields and the carrier store show. Each test opens
 * its own Screen on a new store file and builds carriers with Add. A second Screen opened on
 * screen.Store shows what reached the file rather than what the open form holds.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace CarrierEntry.Tests
{
	public class RowTests
	{
		[Fact]
		public void DeleteRemovesTheCarrierFromTheStore()
		{
			using (Screen screen = new Screen())
			{
				screen.Add("UPS", "United Parcel");
				screen.Add("DHL", "Express");
				// After the two Adds, DHL is the current carrier, so Delete removes it and UPS,
				// the only row left, becomes current.
				screen.Click("DeleteTool");
				Assert.Equal(new[] { "UPS" }, screen.Listed);
				Assert.Equal("UPS", screen.Find<TextBox>("txtKeyField").Text);
				// Type returns ValidateChildren's result, so false means a screen reading the same
				// file refuses the ID DHL once it is deleted.
				using (Screen fresh = new Screen(screen.Store))
					Assert.False(fresh.Type("txtKeyField", "DHL"));
			}
		}

		[Fact]
		public void GridKeysStartDeleteAndUndoThroughTheTransaction()
		{
			using (Screen screen = new Screen())
			{
				screen.Add("UPS", "United Parcel");
				screen.Add("DHL", "Express");
				screen.Type("txtDescription", "Yellow");
				// Escape in the grid is expected to drop the unsaved Yellow edit and bring back
				// Express.
				screen.Press(Keys.Escape);
				Assert.Equal("Express", screen.Find<TextBox>("txtDescription").Text);
				screen.Press(Keys.Delete);
				Assert.Equal(new[] { "UPS" }, screen.Listed);
				// Down on the last row is expected to start a new carrier: an empty ID joins the
				// list with Active checked.
				screen.Press(Keys.Down);
				Assert.Equal(new[] { "UPS", "" }, screen.Listed);
				Assert.True(screen.Find<CheckBox>("chkActive").Checked);
			}
		}

		[Fact]
		public void UndoDropsAnEditAndANewCarrier()
		{
			using (Screen screen = new Screen())
			{
				screen.Add("UPS", "United Parcel");
				screen.Type("txtDescription", "Brown");
				screen.Click("UndoTool");
				Assert.Equal("United Parcel", screen.Find<TextBox>("txtDescription").Text);
				screen.Click("NewTool");
				// The first Undo reverts the unsaved description; after New, the second drops the
				// unsaved row, so only UPS stays listed.
				screen.Click("UndoTool");
				Assert.Equal(new[] { "UPS" }, screen.Listed);
			}
		}

		[Fact]
		public void PickingAnotherCarrierInGridOrTreeSavesTheEditsLeftBehind()
		{
			using (Screen screen = new Screen())
			{
				screen.Add("UPS", "United Parcel");
				screen.Add("DHL", "Express");
				screen.Type("txtDescription", "Yellow");
				DataGridView grid = screen.Find<DataGridView>("grdList");
				// Moving the grid's current cell to UPS must save DHL's Yellow edit, and DoEvents
				// lets the queued selection handling run before the assert.
				grid.CurrentCell = grid.Rows[0].Cells[0];
				Application.DoEvents();
				Assert.Equal("United Parcel", screen.Find<TextBox>("txtDescription").Text);
				screen.Type("txtDescription", "Brown");
				// Selecting tree node 1 must save UPS's Brown before showing DHL, which the fresh
				// screen confirms by reading Brown from the file.
				screen.Tree.SelectedNode = screen.Tree.Nodes[1];
				Application.DoEvents();
				Assert.Equal("Yellow", screen.Find<TextBox>("txtDescription").Text);
				using (Screen fresh = new Screen(screen.Store))
				{
					fresh.Type("txtKeyField", "UPS");
					Assert.Equal("Brown", fresh.Find<TextBox>("txtDescription").Text);
				}
			}
		}

		[Fact]
		public void LeavingACarrierWhoseSaveIsRefusedShowsWhy()
		{
			using (Screen screen = new Screen())
			{
				screen.Add("UPS", "United Parcel");
				screen.Click("NewTool");
				// New leaves a carrier with no ID, and leaving it through the tree triggers a save
				// that must be refused, with the reason shown in the sbpStatus panel.
				screen.Tree.SelectedNode = screen.Tree.Nodes[0];
				Application.DoEvents();
				Assert.Equal("A carrier needs an ID.", screen.Status);
			}
		}

		[Fact]
		public void UncheckedActiveGivesTheShapeTheWarningLookAndAnEmptyScreenItsOwn()
		{
			using (Screen screen = new Screen())
			{
				screen.Add("UPS", "United Parcel");
				screen.Tab("Detail");
				Control shape = screen.Find<Control>("epsActive");
				// own is the shape's colour while Active is checked; unchecking must change it,
				// and a newly added carrier and a cleared screen must both restore it.
				Color own = shape.BackColor;
				screen.Find<CheckBox>("chkActive").Checked = false;
				Assert.NotEqual(own, shape.BackColor);
				screen.Add("DHL", "Express");
				Assert.Equal(own, shape.BackColor);
				screen.Find<CheckBox>("chkActive").Checked = false;
				screen.Click("ClearTool");
				Assert.Equal(own, shape.BackColor);
			}
		}
	}
}

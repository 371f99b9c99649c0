// Stand-in for the control suite's shared types (Infragistics.Win), which no registry serves.
// Appearances are kept as the designer sets them; missing art stays blank.

namespace Infragistics.Win
{
	/// <summary>
	/// A designer appearance: its image index and font data are kept, not drawn.
	/// </summary>
	public class Appearance
	{
		/// <summary>Index of the image in the toolbar's image list.</summary>
		public object Image { get; set; }

		/// <summary>Target of the designer's font resources.</summary>
		public object FontData { get; } = new object();

		/// <summary>Names of the parts whose resources the designer applies.</summary>
		public string ForceApplyResources { get; set; }
	}

	/// <summary>
	/// A boolean that may be left to its default.
	/// </summary>
	public enum DefaultableBoolean
	{
		Default,
		True,
		False
	}
}

// Stand-in for the client framework's messages, strings and images (Ice.Lib.Framework). There is
// no string table here, and the image lists are empty: missing art stays blank.
using System;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
	public static class EpiMessageBox
	{
		public static DialogResult Show(string message)
		{
			return MessageBox.Show(message);
		}
	}

	public static class ExceptionBox
	{
		public static void Show(Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	public static class EpiString
	{
		/// <summary>The text of a string-table key: the key itself, as there is no table.</summary>
		public static string GetString(string key)
		{
			return key;
		}
	}

	public static class EpiUIImages
	{
		public static ImageList SmallEnabledImages { get; } = new ImageList();

		/// <summary>The index of a named image: -1, as there are none.</summary>
		public static int IndexOf(string name)
		{
			return -1;
		}
	}
}

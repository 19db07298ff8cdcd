using System.Drawing;
using System.Windows.Forms;

namespace Agency
{
	public class BitmapRegion
	{
		/// <summary>
		/// Gives a search window the background colour of the program's pickers; its transparent
		/// labels show it.
		/// </summary>
		public static void CreateControlBgColor(Control control)
		{
			control.BackColor = Color.Lavender;
		}
	}
}

using System.Windows.Forms;

namespace Agency
{
	/// <summary>
	/// "H. Seç" / "H. Bırak" of the check-box lists: every row checked or unchecked at once.
	/// </summary>
	public class glblListViewControler
	{
		public static void CheckBoxesSelectAll(ref ListView lstInfo)
		{
			foreach (ListViewItem item in lstInfo.Items)
				item.Checked = true;
		}

		public static void CheckBoxesDeSelectAll(ref ListView lstInfo)
		{
			foreach (ListViewItem item in lstInfo.Items)
				item.Checked = false;
		}
	}
}

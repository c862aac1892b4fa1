/*
 * Centers a form in the primary screen's working area. When the form is wider or taller than that
 * area, that axis is pinned to 0 and the form is then shrunk to fit. Call it after the form's size
 * is set, because the position is worked out from the current width and height.
 */
using System.Windows.Forms;

namespace Ats
{
	/// <summary>
    /// ダイアログのヘルパークラス
	/// </summary>
	public class Dialog
	{
		/// <summary>
		/// デスクトップ画面内にダイアログを収めるヘルパー関数
		/// </summary>
		/// <param name="form">デスクトップ画面内に収めるダイアログオブジェクト</param>
		public static void CenterDialog(System.Windows.Forms.Form form)
		{
			// Each axis too large for the working area goes to 0, the others are centered with
			// integer division: an 800x600 form in a 1920x1040 area goes to (560, 220).
			if (Screen.PrimaryScreen.WorkingArea.Width <= form.Width && Screen.PrimaryScreen.WorkingArea.Height <= form.Height)
				form.Location = new System.Drawing.Point(0, 0);
			else if (Screen.PrimaryScreen.WorkingArea.Width <= form.Width)
				form.Location = new System.Drawing.Point(0, Screen.PrimaryScreen.WorkingArea.Height / 2 - form.Height / 2);
			else if (Screen.PrimaryScreen.WorkingArea.Height <= form.Height)
				form.Location = new System.Drawing.Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - form.Width / 2, 0);
			else
				form.Location = new System.Drawing.Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - form.Width / 2, Screen.PrimaryScreen.WorkingArea.Height / 2 - form.Height / 2);

			// Shrinking comes after positioning, so an oversized axis starts at 0 and ends up
			// exactly filling the working area.
			if (Screen.PrimaryScreen.WorkingArea.Height < form.Height)
				form.Height = Screen.PrimaryScreen.WorkingArea.Height;

			if (Screen.PrimaryScreen.WorkingArea.Width < form.Width)
				form.Width = Screen.PrimaryScreen.WorkingArea.Width;
		}
	}
}

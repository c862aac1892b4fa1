/*
 * Checks Dialog.CenterDialog against the primary screen's working area, which is read once into a
 * shared static field. A form that fits is centred. A form larger than the area in one direction
 * is shrunk to the area in that direction and placed at 0 there. Centered builds, sizes and
 * centres a form, and each caller disposes it.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Ats
{
	/// <summary>
	/// Dialog のテスト：期待値はデスクトップの作業領域から求める
	/// </summary>
	public class DialogTests
	{
		static Rectangle area = Screen.PrimaryScreen.WorkingArea;

		static Form Centered(int width, int height)
		{
			Form form = new Form();
			form.Size = new Size(width, height);
			Dialog.CenterDialog(form);
			return form;
		}

		[Fact]
		public void CenterDialogCentresFittingForm()
		{
			using (Form form = Centered(area.Width / 2, area.Height / 2))
			{
				Assert.Equal(new Point(area.Width / 2 - form.Width / 2, area.Height / 2 - form.Height / 2), form.Location);
				Assert.Equal(new Size(area.Width / 2, area.Height / 2), form.Size);
			}
		}

		[Fact]
		public void CenterDialogPlacements()
		{
			using (Form wide = Centered(area.Width + 100, area.Height / 2))
			{
				// Expected y is half the area height minus half the form height; with an area 1000
				// high, that is 500 - 250 = 250.
				Assert.Equal(new Point(0, area.Height / 2 - area.Height / 4), wide.Location);
				Assert.Equal(new Size(area.Width, area.Height / 2), wide.Size);
			}
			using (Form tall = Centered(area.Width / 2, area.Height + 100))
			{
				Assert.Equal(new Point(area.Width / 2 - area.Width / 4, 0), tall.Location);
				Assert.Equal(new Size(area.Width / 2, area.Height), tall.Size);
			}
			using (Form both = Centered(area.Width + 100, area.Height + 100))
			{
				Assert.Equal(new Point(0, 0), both.Location);
				Assert.Equal(area.Size, both.Size);
			}
		}
	}
}

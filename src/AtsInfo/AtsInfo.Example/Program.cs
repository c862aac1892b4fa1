/*
 * Builds a form sized from the first two arguments, lets Dialog.CenterDialog place it, then prints
 * the working area beside the form's location and size. Each later argument is printed with its
 * double, long and boolean readings.
 */
using System;
using System.Windows.Forms;

namespace Ats
{
	/// <summary>
	/// AtsInfo の使用例：ダイアログを中央に置き、引数を数値と真偽値に変換して表示する
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// 引数：ダイアログの幅、高さ、その後に変換する文字列
		/// </summary>
		public static void Main(string[] args)
		{
			using (Form form = new Form())
			{
				form.Width = ConvertTool.ToInt32(args[0]);
				form.Height = ConvertTool.ToInt32(args[1]);
				Dialog.CenterDialog(form);
				Console.WriteLine("WorkingArea: {0}", Screen.PrimaryScreen.WorkingArea);
				Console.WriteLine("Location: {0} Size: {1}", form.Location, form.Size);
			}

			// The (object) cast selects the object overload of ToBoolean, which the tests expect
			// to read "tRuE" as true.
			for (int i = 2; i < args.Length; i++)
				Console.WriteLine("'{0}': ToDouble {1} ToInt64 {2} ToBoolean {3}", args[i], ConvertTool.ToDouble(args[i]), ConvertTool.ToInt64(args[i]), ConvertTool.ToBoolean((object)args[i]));
		}
	}
}

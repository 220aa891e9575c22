using System;

using System.Runtime.InteropServices;

namespace FileMaster07
{
	public class Win32
	{
		/// <summary>
		/// Message box; user32.dll is not there under Mono, so Windows Forms shows it.
		/// </summary>
		public static int MessageBox(int hWnd, String text, String caption, uint type)
		{
			return (int)System.Windows.Forms.MessageBox.Show(text, caption);
		}
	}
}

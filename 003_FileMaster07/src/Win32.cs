using System;

using System.Runtime.InteropServices;

namespace FileMaster07
{
	public class Win32
	{
		/// <summary>
		/// Native user32 message box; CharSet.Auto selects the Unicode entry point on Windows.
		/// </summary>
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		public static extern int MessageBox(int hWnd, String text, String caption, uint type);
	}
}

using System.Drawing;
using System.Windows.Forms;

namespace FifaFileLibrary07
{
	/// <summary>Picture helpers for the image container's bitmaps.</summary>
	public class FshUtil
	{
		/// <summary>Shows the bitmap itself fitted to the box, keeping its shape; null clears the box.</summary>
		public static void LoadPictureImage(PictureBox pictureBox, Bitmap bitmap)
		{
			pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			pictureBox.Image = bitmap;
		}
	}
}

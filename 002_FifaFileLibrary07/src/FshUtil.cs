using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FifaFileLibrary07
{
	/// <summary>Picture helpers for the image container's bitmaps.</summary>
	public class FshUtil
	{
		/// <summary>Shows a copy of the bitmap fitted to the box, keeping its shape; null clears the box.</summary>
		public static void LoadPictureImage(PictureBox pictureBox, Bitmap bitmap)
		{
			if (bitmap == null)
			{
				pictureBox.Image = null;
				return;
			}
			float scale = Math.Min((float)pictureBox.Width / bitmap.Width, (float)pictureBox.Height / bitmap.Height);
			Bitmap fitted = new Bitmap(Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale)));
			using (Graphics g = Graphics.FromImage(fitted))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage(bitmap, 0, 0, fitted.Width, fitted.Height);
			}
			pictureBox.Image = fitted;
		}
	}
}

/*
 * Drives the kit converter form. A kit bitmap, painted blue with one red part, is loaded through
 * an answered file dialog. Radio buttons choose the input and output layouts. The converted
 * picture is then probed at the pixel where the red part should land.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using KitConverter627;
using Xunit;

namespace Tests
{
	public class KitConverterTests : TempFolder
	{
		readonly FormKM627 form = new FormKM627();

		public KitConverterTests() { form.Show(); }

		public override void Dispose() { form.Dispose(); base.Dispose(); }

		/// <summary>A blue kit of the given size with one part painted red.</summary>
		string Kit(int size, Rectangle part)
		{
			// The size and the part's left edge go into the file name, so two kits loaded in one
			// test get separate files.
			string path = Path.Combine(dir, size + "_" + part.X + ".bmp");
			using (Bitmap b = new Bitmap(size, size))
			using (Graphics g = Graphics.FromImage(b))
			{
				g.Clear(Color.Blue);
				g.FillRectangle(Brushes.Red, part);
				b.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
			}
			return path;
		}

		void Check(string radio) { Ui.Field<RadioButton>(form, radio).Checked = true; }

		Bitmap Convert()
		{
			Ui.Call(form, "buttonConvert_Click");
			// A conversion that worked enables Save; the result is read from the destination
			// picture box.
			Assert.True(Ui.Field<Button>(form, "buttonSave").Enabled);
			return (Bitmap)Ui.Field<PictureBox>(form, "pictureDest").Image;
		}

		[Fact]
		public void Converts512InputTo768Output()
		{
			// The shirt back: FM06 512 at 162,256 350x256 goes to FIFA07 768 at 378,384 390x384.
			Ui.Answer(() => Ui.Call(form, "buttonLoad_Click"), Kit(512, new Rectangle(162, 256, 350, 256)));
			Check("radioInputFM06");
			Check("radioFIFA07");
			Check("radiog2k");
			Bitmap result = Convert();
			Assert.Equal(new Size(768, 768), result.Size);
			// The point 573,576 is the centre of the target part: 378 + 390/2 and 384 + 384/2. Row
			// 192 lies above the part, so it stays blue.
			Assert.Equal(Color.Red.ToArgb(), result.GetPixel(573, 576).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), result.GetPixel(573, 192).ToArgb());
		}

		[Fact]
		public void Converts768InputTo512OutputAndSavesIt()
		{
			// The shirt back: WC06 768 at 402,357 366x411 goes to FIFA06 512 at 162,256 350x256.
			Ui.Answer(() => Ui.Call(form, "buttonLoad_Click"), Kit(768, new Rectangle(402, 357, 366, 411)));
			Check("radioInputWC06");
			Check("radioFIFA06");
			Check("radiog1k");
			Bitmap result = Convert();
			Assert.Equal(new Size(512, 512), result.Size);
			// The point 337,384 is the centre of the 512 part: 162 + 350/2 and 256 + 256/2.
			Assert.Equal(Color.Red.ToArgb(), result.GetPixel(337, 384).ToArgb());

			string saved = Path.Combine(dir, "out.bmp");
			Ui.Answer(() => Ui.Call(form, "buttonSave_Click"), saved);
			using (Bitmap back = new Bitmap(saved))
			{
				Assert.Equal(new Size(512, 512), back.Size);
				Assert.Equal(Color.Red.ToArgb(), back.GetPixel(337, 384).ToArgb());
			}
		}

		[Fact]
		public void RefusesOtherSizesAndKeepsTheLoadedKit()
		{
			Ui.Answer(() => Ui.Call(form, "buttonLoad_Click"), Kit(512, new Rectangle(162, 256, 350, 256)));
			Ui.Answer(() => Ui.Call(form, "buttonLoad_Click"), Kit(500, new Rectangle(0, 0, 10, 10)));
			Assert.Equal(new[] { "Invalid bitmap size." }, Ui.Messages);
			Check("radioInputFM06");
			// The point 382,384 lies in the red part of the first kit, so the conversion still
			// uses the 512 kit after the 500 one was refused.
			Assert.Equal(Color.Red.ToArgb(), Convert().GetPixel(382, 384).ToArgb());
		}

		[Fact]
		public void AboutShowsTheRelease()
		{
			Ui.Answer(() => Ui.Call(form, "menuAbout_Click"));
			Assert.StartsWith("Release", Assert.Single(Ui.Messages));
		}
	}
}

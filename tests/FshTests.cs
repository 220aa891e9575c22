/*
 * Builds a small texture container by hand with a BinaryWriter, then checks that Fsh reads every
 * image in it, saves replaced images back, and encodes and decodes a single 4x4 block. BlockImages
 * writes the fixture file that the first two tests open. Picture makes gradient images with
 * varying alpha to replace those images. The round-trip tolerances follow how coarsely each block
 * format keeps alpha.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using FifaFileLibrary07;
using Xunit;

namespace Tests
{
	public class FshTests : TempFolder
	{

		static Bitmap Picture(int width, int height)
		{
			// Alpha ramps from left to right as x*255/width, so each format's alpha rounding is
			// tested across the picture.
			Bitmap b = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					b.SetPixel(x, y, Color.FromArgb(x * 255 / width, y * 7 % 256, 255 - x * 3 % 256, (x + y) % 256));
			return b;
		}

		// Red and blue endpoints; the rows take the four colours of the palette in turn.
		static readonly byte[] ColourBlock = { 0x00, 0xF8, 0x1F, 0x00, 0x00, 0x55, 0xAA, 0xFF };

		/// <summary>A container with a 4x4 DXT1, DXT3 and DXT5 image, the alpha of the last two set by hand.</summary>
		string BlockImages()
		{
			string path = Path.Combine(dir, "blocks.fsh");
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write(Encoding.ASCII.GetBytes("SHPI")); w.Write(0); w.Write(3); w.Write(Encoding.ASCII.GetBytes("GIMX"));
				// Each image is a 16-byte header plus an 8-byte colour block, 24 bytes in all; the
				// second and third images add 8 bytes of alpha, making 32.
				int[] sizes = { 24, 32, 32 };
				// The first image starts after the 16-byte header and three 8-byte directory
				// entries: 16 + 3 * 8 = 40.
				int offset = 40;
				for (int i = 0; i < 3; i++) { w.Write(Encoding.ASCII.GetBytes("img" + i)); w.Write(offset); offset += sizes[i]; }
				for (int i = 0; i < 3; i++)
				{
					w.Write(0x60 + i); w.Write((short)4); w.Write((short)4); w.Write(new byte[8]);
					// DXT3: pixel 0 opaque, pixel 1 clear, the rest half; DXT5: alphas 255 and 0, every pixel index 1.
					if (i == 1) w.Write(new byte[] { 0x0F, 0x77, 0x77, 0x77, 0x77, 0x77, 0x77, 0x77 });
					if (i == 2) w.Write(new byte[] { 255, 0, 0x49, 0x92, 0x24, 0x49, 0x92, 0x24 });
					w.Write(ColourBlock);
				}
			}
			return path;
		}

		[Fact]
		public void ReadsEveryImageOfAContainer()
		{
			Fsh fsh = new Fsh(BlockImages());
			Assert.Equal(3, fsh.NImages);
			Bitmap dxt1 = fsh.GetBitmap(0);
			Assert.Equal(new Size(4, 4), dxt1.Size);
			Assert.Equal(new[] { Color.FromArgb(255, 0, 0), Color.FromArgb(0, 0, 255), Color.FromArgb(170, 0, 85), Color.FromArgb(85, 0, 170) },
				Enumerable.Range(0, 4).Select(y => dxt1.GetPixel(3, y)));
			Bitmap dxt3 = fsh.GetBitmap(1);
			Assert.Equal(new byte[] { 255, 0, 119 }, new[] { dxt3.GetPixel(0, 0).A, dxt3.GetPixel(1, 0).A, dxt3.GetPixel(2, 0).A });
			Assert.Equal(Color.FromArgb(0, 255, 0, 0), dxt3.GetPixel(1, 0));
			Bitmap dxt5 = fsh.GetBitmap(2);
			Assert.Equal(Color.FromArgb(0, 0, 0, 255), dxt5.GetPixel(2, 1));
			// An index past the last image gives null.
			Assert.Null(fsh.GetBitmap(3));
		}

		[Fact]
		public void ReplacedImagesAreSavedInTheirFormats()
		{
			string path = BlockImages();
			Fsh fsh = new Fsh(path);
			// Four pictures replace three images, so the saved container must gain an entry; the
			// 10x6 picture has sides that are not multiples of 4.
			Bitmap[] pictures = { Picture(64, 32), Picture(16, 16), Picture(8, 8), Picture(10, 6) };
			fsh.ReplaceBitmaps(pictures);
			fsh.Save();

			fsh = new Fsh(path);
			Assert.Equal(4, fsh.NImages);
			for (int i = 0; i < 4; i++)
			{
				Bitmap back = fsh.GetBitmap(i);
				Assert.Equal(pictures[i].Size, back.Size);
				for (int y = 0; y < back.Height; y++)
					for (int x = 0; x < back.Width; x++)
					{
						Color a = pictures[i].GetPixel(x, y), b = back.GetPixel(x, y);
						if (i == 3) Assert.Equal(a, b);
						// DXT1 keeps alpha as on or off, DXT3 in 16 steps, DXT5 interpolated.
						int alphaError = i == 0 ? (a.A < 128 ? a.A : 255 - a.A) : i == 1 ? 9 : 19;
						Assert.InRange(b.A - a.A, -alphaError, alphaError);
						// Colour is compared only where the result is not fully clear.
						if (b.A > 0) Assert.InRange(Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B), 0, 160);
					}
			}
		}

		[Fact]
		public void ABlockOfTwoColoursKeepsThem()
		{
			int[] block = new int[16];
			// With only two colours in the block, they can be the block's endpoints, so every
			// pixel can come back exactly.
			for (int k = 0; k < 16; k++) block[k] = k % 3 == 0 ? Color.Red.ToArgb() : Color.Blue.ToArgb();
			foreach (int code in new[] { 0x60, 0x61, 0x62 })
			{
				// The first code gets 8 bytes for colour alone; the other two also need 8 bytes of
				// alpha.
				byte[] data = new byte[code == 0x60 ? 8 : 16];
				int[] back = new int[16];
				Fsh.EncodeBlocks(code, block, 4, 4, data);
				Fsh.DecodeBlocks(code, data, 4, 4, back);
				Assert.Equal(block, back);
			}
		}
	}
}

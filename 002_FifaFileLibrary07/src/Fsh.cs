using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace FifaFileLibrary07
{
	/// <summary>
	/// An image container file. Layout: "SHPI", the file size, the image count, a 4-character
	/// directory id, then per image a 4-character name and its offset. Each image starts with a
	/// 16-byte header: the pixel format code, 3 bytes giving the offset of the blocks attached
	/// after the pixels (0 when none), width, height and four 16-bit values (the last one keeps
	/// the mipmap count in its top 4 bits). Pixel formats: 0x60 DXT1, 0x61 DXT3, 0x62 DXT5
	/// (4x4 blocks) and 0x7D 32-bit (bytes B, G, R, A). A file that isn't a container has no images.
	/// </summary>
	public class Fsh
	{
		private class Image
		{
			public string Name;
			public int Code;
			public int Width, Height;
			public short[] Misc = new short[4];
			public byte[] Pixels;
			public byte[] Attached = new byte[0];
		}

		private string m_FileName;
		private string m_DirectoryId = "GIMX";
		private ArrayList m_Images = new ArrayList();

		public int NImages { get { return m_Images.Count; } }
		/// <summary>The file the container was read from and is saved to.</summary>
		public string FileName { get { return m_FileName; } }

		public Fsh(string fileName)
		{
			m_FileName = fileName;
			try
			{
				if (File.Exists(fileName)) Load(File.ReadAllBytes(fileName));
			}
			catch (Exception)
			{
				m_Images.Clear();
			}
		}

		private void Load(byte[] data)
		{
			if (data.Length < 16 || Encoding.ASCII.GetString(data, 0, 4) != "SHPI") return;
			BinaryReader r = new BinaryReader(new MemoryStream(data, false));
			r.BaseStream.Position = 8;
			int count = r.ReadInt32();
			m_DirectoryId = Encoding.ASCII.GetString(r.ReadBytes(4));
			string[] names = new string[count];
			int[] offsets = new int[count + 1];
			for (int i = 0; i < count; i++)
			{
				names[i] = Encoding.ASCII.GetString(r.ReadBytes(4));
				offsets[i] = r.ReadInt32();
			}
			offsets[count] = data.Length;
			for (int i = 0; i < count; i++)
			{
				Image image = new Image();
				image.Name = names[i];
				r.BaseStream.Position = offsets[i];
				int code = r.ReadInt32();
				image.Code = code & 0xFF;
				int attached = (code >> 8) & 0xFFFFFF;
				image.Width = r.ReadInt16();
				image.Height = r.ReadInt16();
				for (int k = 0; k < 4; k++) image.Misc[k] = r.ReadInt16();
				image.Pixels = r.ReadBytes(PixelSize(image.Code, image.Width, image.Height));
				if (attached != 0)
				{
					r.BaseStream.Position = offsets[i] + attached;
					image.Attached = r.ReadBytes(offsets[i + 1] - offsets[i] - attached);
				}
				m_Images.Add(image);
			}
		}

		public void Save()
		{
			MemoryStream s = new MemoryStream();
			BinaryWriter w = new BinaryWriter(s);
			w.Write(Encoding.ASCII.GetBytes("SHPI"));
			w.Write(0);
			w.Write(m_Images.Count);
			w.Write(Encoding.ASCII.GetBytes(m_DirectoryId));
			int offset = 16 + 8 * m_Images.Count;
			foreach (Image image in m_Images)
			{
				w.Write(Encoding.ASCII.GetBytes(image.Name));
				w.Write(offset);
				offset += 16 + image.Pixels.Length + image.Attached.Length;
			}
			foreach (Image image in m_Images)
			{
				int attached = image.Attached.Length == 0 ? 0 : 16 + image.Pixels.Length;
				w.Write(image.Code | (attached << 8));
				w.Write((short)image.Width);
				w.Write((short)image.Height);
				// Mipmaps are not written: the count goes to 0.
				image.Misc[3] &= 0x0FFF;
				foreach (short v in image.Misc) w.Write(v);
				w.Write(image.Pixels);
				w.Write(image.Attached);
			}
			w.Seek(4, SeekOrigin.Begin);
			w.Write((int)s.Length);
			File.WriteAllBytes(m_FileName, s.ToArray());
		}

		/// <summary>The image as a 32-bit ARGB bitmap, or null when there is no such image.</summary>
		public Bitmap GetBitmap(int index)
		{
			if (index < 0 || index >= m_Images.Count) return null;
			Image image = (Image)m_Images[index];
			int[] argb = new int[image.Width * image.Height];
			if (image.Code == 0x7D)
				Buffer.BlockCopy(image.Pixels, 0, argb, 0, image.Pixels.Length);
			else if (image.Code >= 0x60 && image.Code <= 0x62)
				DecodeBlocks(image.Code, image.Pixels, image.Width, image.Height, argb);
			else
				return null;
			Bitmap bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
			BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			Marshal.Copy(argb, 0, bits.Scan0, argb.Length);
			bitmap.UnlockBits(bits);
			return bitmap;
		}

		/// <summary>
		/// Replaces the images in order, each encoded in the format its place had; images past
		/// the old count are added as 32-bit, and places past the new count are dropped. A null
		/// keeps the image its place had, or is a blank one where the place is new.
		/// </summary>
		public void ReplaceBitmaps(Bitmap[] bitmaps)
		{
			while (m_Images.Count > bitmaps.Length) m_Images.RemoveAt(m_Images.Count - 1);
			for (int i = 0; i < bitmaps.Length; i++)
			{
				Bitmap bitmap = bitmaps[i];
				if (bitmap == null && i < m_Images.Count) continue;
				if (bitmap == null) bitmap = new Bitmap(1, 1);
				if (i == m_Images.Count)
				{
					Image added = new Image();
					added.Name = i.ToString("D4");
					added.Code = 0x7D;
					m_Images.Add(added);
				}
				Image image = (Image)m_Images[i];
				image.Width = bitmap.Width;
				image.Height = bitmap.Height;
				int[] argb = new int[image.Width * image.Height];
				using (Bitmap copy = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb))
				{
					using (Graphics g = Graphics.FromImage(copy))
					{
						g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
						g.DrawImage(bitmap, new Rectangle(0, 0, image.Width, image.Height));
					}
					BitmapData bits = copy.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
					Marshal.Copy(bits.Scan0, argb, 0, argb.Length);
					copy.UnlockBits(bits);
				}
				if (image.Code != 0x7D && (image.Code < 0x60 || image.Code > 0x62)) image.Code = 0x7D;
				image.Pixels = new byte[PixelSize(image.Code, image.Width, image.Height)];
				if (image.Code == 0x7D)
					Buffer.BlockCopy(argb, 0, image.Pixels, 0, image.Pixels.Length);
				else
					EncodeBlocks(image.Code, argb, image.Width, image.Height, image.Pixels);
			}
		}

		private static int PixelSize(int code, int width, int height)
		{
			int blocks = ((width + 3) / 4) * ((height + 3) / 4);
			switch (code)
			{
				case 0x60: return blocks * 8;
				case 0x61:
				case 0x62: return blocks * 16;
				case 0x7D: return width * height * 4;
				default: return 0;
			}
		}

		//-----------------------------------------------------------------
		// Block codecs. A block is 4x4 pixels: DXT3 and DXT5 put 8 bytes of alpha before the
		// 8-byte colour part that DXT1 is made of (two RGB565 colours and 2-bit indexes).

		/// <summary>Decodes the blocks of a DXT1 (0x60), DXT3 (0x61) or DXT5 (0x62) image into ARGB pixels.</summary>
		public static void DecodeBlocks(int code, byte[] data, int width, int height, int[] argb)
		{
			int p = 0;
			int[] colours = new int[4];
			int[] alphas = new int[16];
			for (int by = 0; by < height; by += 4)
				for (int bx = 0; bx < width; bx += 4)
				{
					for (int k = 0; k < 16; k++) alphas[k] = 255;
					if (code == 0x61)
					{
						for (int k = 0; k < 16; k++) alphas[k] = ((data[p + k / 2] >> (4 * (k & 1))) & 15) * 17;
						p += 8;
					}
					else if (code == 0x62)
					{
						int[] a = AlphaPalette(data[p], data[p + 1]);
						ulong bits = 0;
						for (int k = 0; k < 6; k++) bits |= (ulong)data[p + 2 + k] << (8 * k);
						for (int k = 0; k < 16; k++) alphas[k] = a[(int)(bits >> (3 * k)) & 7];
						p += 8;
					}
					int c0 = data[p] | (data[p + 1] << 8), c1 = data[p + 2] | (data[p + 3] << 8);
					ColourPalette(c0, c1, code == 0x60 && c0 <= c1, colours);
					uint indexes = BitConverter.ToUInt32(data, p + 4);
					p += 8;
					for (int k = 0; k < 16; k++)
					{
						int x = bx + (k & 3), y = by + (k >> 2);
						if (x >= width || y >= height) continue;
						int c = colours[(indexes >> (2 * k)) & 3];
						argb[y * width + x] = code == 0x60 ? c : (c & 0xFFFFFF) | (alphas[k] << 24);
					}
				}
		}

		/// <summary>Encodes ARGB pixels as DXT1 (0x60, alpha under 128 becomes transparent), DXT3 (0x61) or DXT5 (0x62) blocks.</summary>
		public static void EncodeBlocks(int code, int[] argb, int width, int height, byte[] data)
		{
			int p = 0;
			int[] block = new int[16];
			int[] colours = new int[4];
			for (int by = 0; by < height; by += 4)
				for (int bx = 0; bx < width; bx += 4)
				{
					for (int k = 0; k < 16; k++)
						block[k] = argb[Math.Min(by + (k >> 2), height - 1) * width + Math.Min(bx + (k & 3), width - 1)];
					if (code == 0x61)
					{
						for (int k = 0; k < 16; k += 2)
							data[p + k / 2] = (byte)((((block[k] >> 24) & 0xFF) * 15 + 127) / 255 + (((((block[k + 1] >> 24) & 0xFF) * 15 + 127) / 255) << 4));
						p += 8;
					}
					else if (code == 0x62)
					{
						int min = 255, max = 0;
						foreach (int c in block) { int a = (c >> 24) & 0xFF; min = Math.Min(min, a); max = Math.Max(max, a); }
						data[p] = (byte)max; data[p + 1] = (byte)min;
						int[] palette = AlphaPalette(max, min);
						ulong bits = 0;
						for (int k = 0; k < 16; k++) bits |= (ulong)Nearest(palette, (block[k] >> 24) & 0xFF) << (3 * k);
						for (int k = 0; k < 6; k++) data[p + 2 + k] = (byte)(bits >> (8 * k));
						p += 8;
					}
					// The colour endpoints are the two colours of the block that lie farthest apart.
					bool transparent = false;
					int lo = 0, hi = 0, farthest = -1;
					for (int i = 0; i < 16; i++)
					{
						if (code == 0x60 && ((block[i] >> 24) & 0xFF) < 128) { transparent = true; continue; }
						for (int j = i; j < 16; j++)
						{
							if (code == 0x60 && ((block[j] >> 24) & 0xFF) < 128) continue;
							int distance = Distance(block[i], block[j]);
							if (distance > farthest) { farthest = distance; hi = block[i]; lo = block[j]; }
						}
					}
					int c0 = To565(hi), c1 = To565(lo);
					// Four colours need c0 > c1, three and transparent need c0 <= c1.
					if (transparent ? c0 > c1 : c0 < c1) { int t = c0; c0 = c1; c1 = t; }
					ColourPalette(c0, c1, c0 <= c1, colours);
					uint indexes = 0;
					for (int k = 0; k < 16; k++)
					{
						int index = transparent && ((block[k] >> 24) & 0xFF) < 128 ? 3 : NearestColour(colours, block[k], c0 <= c1 ? 3 : 4);
						indexes |= (uint)index << (2 * k);
					}
					data[p] = (byte)c0; data[p + 1] = (byte)(c0 >> 8); data[p + 2] = (byte)c1; data[p + 3] = (byte)(c1 >> 8);
					BitConverter.GetBytes(indexes).CopyTo(data, p + 4);
					p += 8;
				}
		}

		private static int To565(int rgb)
		{
			return (((rgb >> 19) & 0x1F) << 11) | (((rgb >> 10) & 0x3F) << 5) | ((rgb >> 3) & 0x1F);
		}

		private static int From565(int c)
		{
			int r = (c >> 11) & 0x1F, g = (c >> 5) & 0x3F, b = c & 0x1F;
			return Argb(255, (r << 3) | (r >> 2), (g << 2) | (g >> 4), (b << 3) | (b >> 2));
		}

		private static int Argb(int a, int r, int g, int b)
		{
			return (a << 24) | (r << 16) | (g << 8) | b;
		}

		// Four colours, or with threeColours the midpoint and transparent black.
		private static void ColourPalette(int c0, int c1, bool threeColours, int[] colours)
		{
			colours[0] = From565(c0);
			colours[1] = From565(c1);
			int[] a = { (colours[0] >> 16) & 0xFF, (colours[0] >> 8) & 0xFF, colours[0] & 0xFF };
			int[] b = { (colours[1] >> 16) & 0xFF, (colours[1] >> 8) & 0xFF, colours[1] & 0xFF };
			if (threeColours)
			{
				colours[2] = Argb(255, (a[0] + b[0]) / 2, (a[1] + b[1]) / 2, (a[2] + b[2]) / 2);
				colours[3] = 0;
			}
			else
			{
				colours[2] = Argb(255, (2 * a[0] + b[0]) / 3, (2 * a[1] + b[1]) / 3, (2 * a[2] + b[2]) / 3);
				colours[3] = Argb(255, (a[0] + 2 * b[0]) / 3, (a[1] + 2 * b[1]) / 3, (a[2] + 2 * b[2]) / 3);
			}
		}

		// Eight alphas between a0 and a1, or with a0 <= a1 six and then 0 and 255.
		private static int[] AlphaPalette(int a0, int a1)
		{
			int[] a = new int[8];
			a[0] = a0; a[1] = a1;
			if (a0 > a1)
				for (int k = 1; k < 7; k++) a[k + 1] = ((7 - k) * a0 + k * a1) / 7;
			else
			{
				for (int k = 1; k < 5; k++) a[k + 1] = ((5 - k) * a0 + k * a1) / 5;
				a[6] = 0; a[7] = 255;
			}
			return a;
		}

		private static int Nearest(int[] palette, int value)
		{
			int best = 0;
			for (int i = 1; i < palette.Length; i++)
				if (Math.Abs(palette[i] - value) < Math.Abs(palette[best] - value)) best = i;
			return best;
		}

		private static int Distance(int a, int b)
		{
			int dr = ((a >> 16) & 0xFF) - ((b >> 16) & 0xFF), dg = ((a >> 8) & 0xFF) - ((b >> 8) & 0xFF), db = (a & 0xFF) - (b & 0xFF);
			return dr * dr + dg * dg + db * db;
		}

		private static int NearestColour(int[] colours, int c, int count)
		{
			int best = 0, bestDistance = int.MaxValue;
			for (int i = 0; i < count; i++)
			{
				int distance = Distance(colours[i], c);
				if (distance < bestDistance) { best = i; bestDistance = distance; }
			}
			return best;
		}
	}
}

/*
 * Converts a kit texture from one fixed layout to another by copying twelve named regions, each
 * resized to fit its new rectangle. Remap627 chooses the source and target layouts from the input
 * size (512 or 768 square) and stores them in two instance fields. Remap then reads those fields,
 * creates the output bitmap and, for each region, asks the matching table method for the source
 * and destination rectangles of the two layouts. RemapRectangle visits every destination pixel of
 * a region, and RemapPixel blends the four nearest source pixels to produce its colour. Because
 * the layouts are passed through fields, Remap depends on Remap627 having set them first.
 */
using System;
using System.Drawing;

namespace FifaFileLibrary07
{
	/// <summary>
	/// The only state kept between calls is the pair of layouts held in the fields below, so
	/// overlapping conversions on one instance would share that pair.
	/// </summary>
	public class KitConverter
	{
		/// <summary>
		/// Each value names a layout and its one- or two-goalkeeper variant. Every rectangle table
		/// below has an explicit case for all ten values.
		/// </summary>
		public enum KitFormat
		{
			FIFA05_1GK,
			FIFA05_2GK,
			FIFA06_1GK,
			FIFA06_2GK,
			FM06_1GK,
			FM06_2GK,
			WC06_1GK,
			WC06_2GK,
			FIFA07_1GK,
			FIFA07_2GK
		}

		/// <summary>
		/// These defaults are overwritten by Remap627 before Remap reads them. Remap uses
		/// m_InputKit to look up source rectangles and m_OutputKit to choose both the output size
		/// and the destination rectangles.
		/// </summary>
		private KitFormat m_InputKit  = KitFormat.FIFA06_1GK;
		private KitFormat m_OutputKit = KitFormat.FIFA07_1GK;

		#region Remap 06->07
		/// <summary>
		/// Fills destRect in destBitmap with srcRect from srcBitmap, stretched or shrunk
		/// independently on each axis. No pixels outside destRect are written, so regions drawn
		/// earlier stay intact unless a later rectangle covers them.
		/// </summary>
		private void RemapRectangle(Bitmap srcBitmap, Rectangle srcRect, Bitmap destBitmap, Rectangle destRect)
		{
			int destWidth = destRect.Width;
			int destHeight = destRect.Height;
			int srcWidth = srcRect.Width;
			int srcHeight = srcRect.Height;
			float sx, sy;

			// These are source pixels per destination pixel. For ManicaDestra from FIFA06_1GK
			// (81x72) into FIFA07_1GK (126x128), sx = 81/126 ≈ 0.643 and sy = 72/128 = 0.5625, so
			// the region is enlarged. An empty destination rectangle makes the loops below run
			// zero times.
			sx = (float)srcWidth / (float)destWidth;
			sy = (float)srcHeight / (float)destHeight;

			int offsetX;
			int offsetY;

			offsetX = destRect.Left;
			offsetY = destRect.Top;

			// Sample positions are offset by the source rectangle's corner but not rounded, so
			// RemapPixel receives fractional coordinates. The largest destX gives (destWidth-1)*sx
			// + Left, which is below Left + srcWidth, so the floored position stays inside
			// srcRect.
			for(int destX = 0; destX < destRect.Width; destX++)
			{
				for(int destY = 0; destY < destRect.Height; destY++)
				{
					destBitmap.SetPixel(destX + offsetX, destY + offsetY,
						RemapPixel(srcBitmap, destX * sx + srcRect.Left,
						destY * sy + srcRect.Top));
				}
			}
		}

		/// <summary>
		/// Bilinear sampling: blends the pixel at the floored position with its right, lower and
		/// diagonal neighbours, weighted by how close (x, y) is to each one. The neighbour one
		/// column or row further on may lie just outside the source rectangle.
		/// </summary>
		private Color RemapPixel(Bitmap srcBitmap, float x, float y)
		{
			// Floor the x and y, find the color values
			int floorX = (int)Math.Floor(x);
			int floorY = (int)Math.Floor(y);
			// On the last column or row of the bitmap, the neighbour offset becomes 0 so that
			// GetPixel is not asked for x == Width. For example, FIFA06_1GK FronteMaglia ends at x
			// = 512, so floorX = 511 reuses column 511. Inside the image the offset is 1.
			int nextX = (floorX + 1 == srcBitmap.Width ) ? 0 : 1;
			int nextY = (floorY + 1 == srcBitmap.Height) ? 0 : 1;

			Color tl = srcBitmap.GetPixel(floorX + 0, floorY + 0);
			Color tr = srcBitmap.GetPixel(floorX + nextX, floorY + 0);
			Color bl = srcBitmap.GetPixel(floorX + 0, floorY + nextY);
			Color br = srcBitmap.GetPixel(floorX + nextX, floorY + nextY);

			// These are the fractional parts, in the range [0, 1). For x = 175.46, floorX = 175
			// and mx = 0.46, so the left pixels get weight 0.54 and the right pixels 0.46, each
			// then multiplied by the vertical factor.
			float mx = x - floorX;
			float my = y - floorY;

			// The four weights always sum to 1, so each blended channel stays within the range of
			// its inputs.
			float tlWeight = (1-mx)*(1-my);
			float trWeight =    mx *(1-my);
			float blWeight = (1-mx)*   my ;
			float brWeight =    mx *   my ;

			// The cast truncates toward zero rather than rounding, so a blend of 127.9 is stored
			// as 127.
			int red   = (int)(tl.R*tlWeight + tr.R*trWeight + bl.R*blWeight + br.R*brWeight);
			int green = (int)(tl.G*tlWeight + tr.G*trWeight + bl.G*blWeight + br.G*brWeight);
			int blue  = (int)(tl.B*tlWeight + tr.B*trWeight + bl.B*blWeight + br.B*brWeight);

			// Only red, green and blue are blended. The three-argument FromArgb makes the result
			// fully opaque, so any source alpha is dropped.
			return Color.FromArgb(red, green, blue);
		}

		// Convert a FIFA 06 kit bitmap (1GK or 2GK size) to the FIFA 07 layout
		public Bitmap Remap627(Bitmap bitmapSrc)
		{
			int w = bitmapSrc.Width;
			int h = bitmapSrc.Height;

			// The input layout is recognised by exact pixel size alone: 512x512 is treated as the
			// one-goalkeeper FIFA 06 layout and 768x768 as the two-goalkeeper one. Both map to the
			// FIFA 07 layout of the same size.
			if (w == 512 && h == 512)
			{
				m_InputKit  = KitFormat.FIFA06_1GK;
				m_OutputKit = KitFormat.FIFA07_1GK;
			}
			else if (w == 768 && h == 768)
			{
				m_InputKit  = KitFormat.FIFA06_2GK;
				m_OutputKit = KitFormat.FIFA07_2GK;
			}
			else
			{
				// Any other size, including non-square images, gives null without creating a
				// bitmap, so callers have to check the result.
				return null;
			}

			return Remap(bitmapSrc);
		}

		/// <summary>
		/// Builds the output bitmap from the layouts in m_InputKit and m_OutputKit, one
		/// RemapRectangle call per region. It never checks that bitmapSrc matches the size implied
		/// by m_InputKit; it relies on Remap627 having chosen the layout from that size.
		/// </summary>
		private Bitmap Remap(Bitmap bitmapSrc)
		{
			int w = bitmapSrc.Width;
			int h = bitmapSrc.Height;

			// This overrides the source dimensions with the fixed canvas size of the output
			// layout. Through Remap627, only the FIFA07 cases are reached, giving 512 or 768
			// square.
			switch (m_OutputKit)
			{
				case KitFormat.FIFA05_1GK:
					w = 256; h = 512;
					break;
				case KitFormat.FIFA05_2GK:
					w = 256; h = 512;
					break;
				case KitFormat.FIFA06_1GK:
				case KitFormat.FM06_1GK:
				case KitFormat.WC06_1GK:
				case KitFormat.FIFA07_1GK:
					w = 512; h = 512;
					break;
				case KitFormat.FIFA06_2GK:
				case KitFormat.FM06_2GK:
				case KitFormat.WC06_2GK:
				case KitFormat.FIFA07_2GK:
					w = 768; h = 768;
					break;
			}

			// The output has no alpha channel, which matches the opaque colours that RemapPixel
			// returns.
			Bitmap bitmapDest = new Bitmap(w,h, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

			Rectangle srcRect, destRect;

			// The order of these twelve blocks matters. Where two destination rectangles coincide,
			// the later call overwrites the earlier one. For example, ManicaSinistra is drawn
			// after ManicaCortaCapitano to the same FIFA07 rectangle, so only the ManicaSinistra
			// pixels remain.
			srcRect = ManicaLungaCapitano(m_InputKit);
			destRect = ManicaLungaCapitano(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			srcRect = ManicaCortaCapitano(m_InputKit);
			destRect = ManicaCortaCapitano(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			srcRect = ManicaDestraLunga(m_InputKit);
			destRect = ManicaDestraLunga(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			srcRect = ManicaSinistraLunga(m_InputKit);
			destRect = ManicaSinistraLunga(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			srcRect = ManicaDestra(m_InputKit);
			destRect = ManicaDestra(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			srcRect = ManicaSinistra(m_InputKit);
			destRect = ManicaSinistra(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			srcRect = PantalonciniSinistra(m_InputKit);
			destRect = PantalonciniSinistra(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			srcRect = PantalonciniDestra(m_InputKit);
			destRect = PantalonciniDestra(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			srcRect = RetroMaglia(m_InputKit);
			destRect = RetroMaglia(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			srcRect = FronteMaglia(m_InputKit);
			destRect = FronteMaglia(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			srcRect = CalzettoneSinistra(m_InputKit);
			destRect = CalzettoneSinistra(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			srcRect = CalzettoneDestra(m_InputKit);
			destRect = CalzettoneDestra(m_OutputKit);
			RemapRectangle(bitmapSrc, srcRect, bitmapDest, destRect);

			// For both FIFA07 outputs, the distinct destination rectangles together cover the
			// whole canvas. In the 512 case the columns are split at 116/126 and 252, and the rows
			// at 128, 256 and 384.
			return bitmapDest;
		}

		/// <summary>
		/// Every table method returns a region's rectangle in the given layout as (left, top,
		/// width, height) in pixels. In the FIFA06 and FIFA07 entries, the two-goalkeeper
		/// rectangles are roughly 1.5 times the one-goalkeeper ones, matching the 512 to 768 size
		/// step.
		/// </summary>
		private Rectangle ManicaCortaCapitano(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(   0, 0, 107, 57);
				case KitFormat.FM06_1GK:
					return new Rectangle(   0, 328, 81, 72);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(   0, 0, 214, 114);
				case KitFormat.FM06_2GK:
					return new Rectangle(   0, 492, 121, 108);
				case KitFormat.FIFA06_1GK:
					return new Rectangle(   0, 72, 81,  72);
				case KitFormat.FIFA06_2GK:
					return new Rectangle(   0, 108, 121, 108);
				case KitFormat.WC06_1GK:
					return new Rectangle(   116, 0, 118, 149);
				case KitFormat.WC06_2GK:
					return new Rectangle(   174, 0, 177, 224);
				case KitFormat.FIFA07_1GK:
					return new Rectangle(   126,   0, 126, 128);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   189,   0, 189, 192);
				// Every declared KitFormat has its own case, so this empty rectangle appears only
				// for a value outside the enum. Used as a destination, it makes RemapRectangle
				// draw nothing.
				default:
					return new Rectangle(0,0,0,0);
			}
		}

		private Rectangle ManicaLungaCapitano(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(   0, 123, 113,  40);
				case KitFormat.FM06_1GK:
					return new Rectangle(   0, 256, 81,  72);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(   0, 246, 226,  79);
				case KitFormat.FM06_2GK:
					return new Rectangle(   0, 384, 121, 108);
				case KitFormat.FIFA06_1GK:
					// The FIFA06 source is taken from the lower half of the 512 image, while the
					// FIFA07 destination below sits at the left of the third 128-pixel row.
					return new Rectangle(  81,   328, 81,  72);
				case KitFormat.FIFA06_2GK:
					return new Rectangle(  121,  492, 121, 108);
				case KitFormat.WC06_1GK:
					return new Rectangle(   116, 0, 118, 149);
				case KitFormat.WC06_2GK:
					return new Rectangle(   174, 0, 177, 224);
				case KitFormat.FIFA07_1GK:
					return new Rectangle(   126, 256, 126, 128);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   189, 384, 189, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		private Rectangle ManicaDestra(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(   0,  57, 107,  66);
				case KitFormat.FM06_1GK:
					return new Rectangle(   0,   0,  81,  72);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(   0, 114, 214, 132);
				case KitFormat.FM06_2GK:
					return new Rectangle(   0,   0, 121, 108);
				case KitFormat.FIFA06_1GK:
					return new Rectangle(   0,   0,  81,  72);
				case KitFormat.FIFA06_2GK:
					return new Rectangle(   0,   0, 121, 108);
				case KitFormat.WC06_1GK:
					return new Rectangle(   0, 371, 121, 141);
				case KitFormat.WC06_2GK:
					return new Rectangle(   0, 557, 181, 211);
				case KitFormat.FIFA07_1GK:
					return new Rectangle(   0, 0,   126, 128);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   0, 0,   189, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		private Rectangle ManicaSinistra(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(   0,  249, 122,  59);
				case KitFormat.FM06_1GK:
					return new Rectangle(   0,   72, 81,  72);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(   0,   498, 244, 117);
				case KitFormat.FM06_2GK:
					return new Rectangle(   0,   108, 121, 108);
				case KitFormat.FIFA06_1GK:
					return new Rectangle(   81,  256, 81,  72);
				case KitFormat.FIFA06_2GK:
					return new Rectangle(   121, 384, 121, 108);
				case KitFormat.WC06_1GK:
					return new Rectangle(   0, 241, 135, 130);
				case KitFormat.WC06_2GK:
					return new Rectangle(   0, 361, 203, 195);
				// This is the same FIFA07 rectangle that ManicaCortaCapitano returns. Remap draws
				// this region later, so it replaces that one in the output.
				case KitFormat.FIFA07_1GK:
					return new Rectangle(   126,   0, 126, 128);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   189,   0, 189, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		private Rectangle ManicaDestraLunga(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(   0, 163, 113,  86);
				case KitFormat.FM06_1GK:
					return new Rectangle(  81, 256,  81,  72);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(   0, 326, 226, 172);
				case KitFormat.FM06_2GK:
					return new Rectangle( 121, 384, 121, 108);
				case KitFormat.FIFA06_1GK:
					return new Rectangle(  81,  0,  81,  72);
				case KitFormat.FIFA06_2GK:
					return new Rectangle( 121,   0, 121, 108);
				case KitFormat.WC06_1GK:
					return new Rectangle(   0, 371, 121, 141);
				case KitFormat.WC06_2GK:
					return new Rectangle(   0, 557, 181, 211);
				case KitFormat.FIFA07_1GK:
					return new Rectangle(   0, 256,   126, 128);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   0, 384,   189, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		private Rectangle ManicaSinistraLunga(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(   180,    249, 75, 129);
				case KitFormat.FM06_1GK:
					return new Rectangle(    81,    328, 81,  72);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(   359,    498, 152, 258);
				case KitFormat.FM06_2GK:
					return new Rectangle(   121,    492,121, 108);
				case KitFormat.FIFA06_1GK:
					return new Rectangle(   81,    72,   81,  72);
				case KitFormat.FIFA06_2GK:
					return new Rectangle(   121,   108,   121, 108);
				case KitFormat.WC06_1GK:
					return new Rectangle(   0, 241, 135, 130);
				case KitFormat.WC06_2GK:
					return new Rectangle(   0, 361, 203, 195);
				// This is the same FIFA07 rectangle as in ManicaLungaCapitano. Because Remap draws
				// ManicaSinistraLunga afterwards, this region's pixels are the ones kept.
				case KitFormat.FIFA07_1GK:
					return new Rectangle(   126, 256,   126, 128);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   189, 384,   189, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		private Rectangle PantalonciniDestra(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(  113, 123,142, 126);
				case KitFormat.FM06_1GK:
					return new Rectangle(    0, 144,162, 112);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(  226, 247,285, 252);
				case KitFormat.FM06_2GK:
					return new Rectangle(    0, 216, 243, 168);
				case KitFormat.FIFA06_1GK:
					return new Rectangle(    0, 144, 162, 112);
				case KitFormat.FIFA06_2GK:
					return new Rectangle(    0, 216, 243, 168);
				case KitFormat.WC06_1GK:
					return new Rectangle(   0, 148, 234, 94);
				case KitFormat.WC06_2GK:
					return new Rectangle(   0, 222, 351, 141);
				case KitFormat.FIFA07_1GK:
					// In FIFA07 this region starts at x = 116, not 126. It therefore sits next to
					// the 116-pixel-wide CalzettoneSinistra rectangle in the same row.
					return new Rectangle(   116, 128,   136, 128);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   174, 192,   204, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		private Rectangle PantalonciniSinistra(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(  107,   0,148, 123);
				case KitFormat.FM06_1GK:
					return new Rectangle(    0, 400,162, 112);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(  214,   0,297, 246);
				case KitFormat.FM06_2GK:
					return new Rectangle(    0, 600, 243, 168);
				case KitFormat.FIFA06_1GK:
					return new Rectangle(    0, 400, 162, 112);
				case KitFormat.FIFA06_2GK:
					return new Rectangle(    0, 600, 243, 168);
				case KitFormat.WC06_1GK:
					return new Rectangle(   120, 371,149, 141);
				case KitFormat.WC06_2GK:
					return new Rectangle(   180, 556,224, 211);
				case KitFormat.FIFA07_1GK:
					return new Rectangle(   116, 384,   136, 128);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   174, 576,   204, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		private Rectangle RetroMaglia(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(   0, 308,122, 71);
				case KitFormat.FM06_1GK:
					return new Rectangle( 162, 256,350, 256);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(   0, 616,244, 141);
				case KitFormat.FM06_2GK:
					return new Rectangle( 243, 384,525, 384);
				// The FIFA06 back source reaches the right and bottom edges of the 512 image (162
				// + 350 = 512, 256 + 256 = 512). This is where RemapPixel's edge handling comes
				// into play.
				case KitFormat.FIFA06_1GK:
					return new Rectangle( 162, 256,350, 256);
				case KitFormat.FIFA06_2GK:
					return new Rectangle( 243, 384,525, 384);
				case KitFormat.WC06_1GK:
					return new Rectangle(   268, 238, 244, 274);
				case KitFormat.WC06_2GK:
					return new Rectangle(   402, 357, 366, 411);
				case KitFormat.FIFA07_1GK:
					// The FIFA07 back rectangle is narrower than the FIFA06 source, so 350 source
					// columns are squeezed into 260, giving sx ≈ 1.346. The height stays at 256,
					// giving sy = 1.
					return new Rectangle(   252, 256,   260, 256);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   378, 384,   390, 384);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		private Rectangle FronteMaglia(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(   0, 379,255, 132);
				case KitFormat.FM06_1GK:
					return new Rectangle( 162,   0,350, 256);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(   0, 757,511, 266);
				case KitFormat.FM06_2GK:
					return new Rectangle( 243,   0,525, 384);
				case KitFormat.FIFA06_1GK:
					return new Rectangle( 162,   0,350, 256);
				case KitFormat.FIFA06_2GK:
					return new Rectangle( 243,   0,525, 384);
				case KitFormat.WC06_1GK:
					return new Rectangle(   233,  0, 279, 239);
				case KitFormat.WC06_2GK:
					return new Rectangle(   349,  0, 419, 359);
				case KitFormat.FIFA07_1GK:
					// The front and back rectangles share the right-hand 260 columns of the FIFA07
					// canvas and are split at y = 256.
					return new Rectangle(   252, 0,   260, 256);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   378, 0,   390, 384);
				default:
					return new Rectangle(0, 0, 0, 0);
			
			}
		}

		private Rectangle CalzettoneSinistra(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(    122, 249,  56, 67);
				case KitFormat.FM06_1GK:
					return new Rectangle(     81,  72,  81, 72);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(    244, 498, 112, 133);
				case KitFormat.FM06_2GK:
					return new Rectangle(    121, 108, 121, 107);
				case KitFormat.FIFA06_1GK:
					return new Rectangle(
						 0, 256, 
						 81,  72);
				case KitFormat.FIFA06_2GK:
					return new Rectangle(
						 0, 384, 
						 121, 108);
				case KitFormat.WC06_1GK:
					return new Rectangle(   0, 0, 117, 145);
				case KitFormat.WC06_2GK:
					return new Rectangle(   0, 0, 176, 217);
				case KitFormat.FIFA07_1GK:
					// Together with CalzettoneDestra at y = 384, this fills the 116-pixel-wide
					// left column of the second and fourth FIFA07 rows.
					return new Rectangle(   0, 128,   116, 128);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   0, 192,   174, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		private Rectangle CalzettoneDestra(KitFormat kit)
		{
			switch (kit)
			{
				case KitFormat.FIFA05_1GK:
					return new Rectangle(   122, 316, 56, 62);
				case KitFormat.FM06_1GK:
					return new Rectangle(   81,   0, 81, 72);
				case KitFormat.FIFA05_2GK:
					return new Rectangle(   244, 631, 112, 125);
				case KitFormat.FM06_2GK:
					return new Rectangle(   121,   0, 121, 107);
				case KitFormat.FIFA06_1GK:
					return new Rectangle(
						 0, 328, 
						 81,  72);
				case KitFormat.FIFA06_2GK:
					return new Rectangle(
						 0, 492, 
						 121, 108);
				case KitFormat.WC06_1GK:
					return new Rectangle(   134, 241, 135, 131);
				case KitFormat.WC06_2GK:
					return new Rectangle(   201, 361, 202, 196);
				case KitFormat.FIFA07_1GK:
					// In the FIFA07 1GK layout this rectangle ends at y = 512, the bottom edge of
					// the canvas.
					return new Rectangle(   0, 384,   116, 128);
				case KitFormat.FIFA07_2GK:
					return new Rectangle(   0, 576,   174, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}
		#endregion
	}
}

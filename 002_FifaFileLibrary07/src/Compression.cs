using System;
using System.IO;

namespace FifaFileLibrary07
{
	/// <summary>
	/// The archives' LZ77 codec. A compressed file starts with 0x10 0xFB and its uncompressed size
	/// (3 bytes, big-endian), then commands, each some literal bytes followed by a copy of earlier
	/// output:
	///   0xxxxxxx yyyyyyyy                   0-3 literals, copy 3-10 bytes from up to 1024 back
	///   10xxxxxx yyyyyyyy yyyyyyyy          0-3 literals, copy 4-67 bytes from up to 16384 back
	///   110xxxxx yyyyyyyy yyyyyyyy zzzzzzzz 0-3 literals, copy 5-1028 bytes from up to 131072 back
	///   111xxxxx (below 0xFC)               4-112 literals, no copy
	///   111111xx                            0-3 literals, end
	/// </summary>
	public static class Compression
	{
		public static bool IsCompressed(byte[] data)
		{
			return data != null && data.Length >= 5 && (data[0] & 0x3E) == 0x10 && data[1] == 0xFB;
		}

		/// <summary>The uncompressed size written in the header.</summary>
		public static int UncompressedSize(byte[] data)
		{
			return (data[0] & 0x80) != 0
				? (data[2] << 24) | (data[3] << 16) | (data[4] << 8) | data[5]
				: (data[2] << 16) | (data[3] << 8) | data[4];
		}

		public static byte[] Decompress(byte[] src)
		{
			int sizeBytes = (src[0] & 0x80) != 0 ? 4 : 3;
			byte[] dst = new byte[UncompressedSize(src)];
			// Bit 0 of the first byte says a compressed size follows the uncompressed one.
			int s = 2 + sizeBytes * ((src[0] & 0x01) != 0 ? 2 : 1);
			int d = 0;
			while (s < src.Length)
			{
				int b0 = src[s++], literals, count = 0, offset = 0;
				if (b0 < 0x80)
				{
					int b1 = src[s++];
					literals = b0 & 3; count = ((b0 >> 2) & 7) + 3; offset = ((b0 & 0x60) << 3) + b1 + 1;
				}
				else if (b0 < 0xC0)
				{
					int b1 = src[s++], b2 = src[s++];
					literals = b1 >> 6; count = (b0 & 0x3F) + 4; offset = ((b1 & 0x3F) << 8) + b2 + 1;
				}
				else if (b0 < 0xE0)
				{
					int b1 = src[s++], b2 = src[s++], b3 = src[s++];
					literals = b0 & 3; count = ((b0 & 0x0C) << 6) + b3 + 5; offset = ((b0 & 0x10) << 12) + (b1 << 8) + b2 + 1;
				}
				else if (b0 < 0xFC)
					literals = ((b0 & 0x1F) << 2) + 4;
				else
					literals = b0 & 3;
				Array.Copy(src, s, dst, d, literals);
				s += literals; d += literals;
				if (b0 >= 0xFC) break;
				if (offset > d) throw new InvalidDataException("Copy before the start of the data.");
				for (int i = 0; i < count; i++, d++) dst[d] = dst[d - offset];
			}
			return dst;
		}

		public static byte[] Compress(byte[] src)
		{
			const int window = 131072, maxCount = 1028, chainLimit = 64;
			MemoryStream dst = new MemoryStream(src.Length / 2 + 16);
			// Sizes past 3 bytes take 4, which bit 7 of the first byte tells.
			bool large = src.Length > 0xFFFFFF;
			dst.WriteByte(large ? (byte)0x90 : (byte)0x10); dst.WriteByte(0xFB);
			if (large) dst.WriteByte((byte)(src.Length >> 24));
			dst.WriteByte((byte)(src.Length >> 16)); dst.WriteByte((byte)(src.Length >> 8)); dst.WriteByte((byte)src.Length);

			// Hash chains over 3-byte prefixes find earlier matches.
			int[] head = new int[1 << 16];
			int[] previous = new int[src.Length];
			for (int i = 0; i < head.Length; i++) head[i] = -1;

			int pos = 0, literalStart = 0;
			while (pos < src.Length)
			{
				int bestCount = 0, bestOffset = 0;
				if (pos + 3 <= src.Length)
				{
					int h = Hash(src, pos);
					for (int c = head[h], tries = 0; c >= 0 && pos - c <= window && tries < chainLimit; c = previous[c], tries++)
					{
						int n = 0;
						while (n < maxCount && pos + n < src.Length && src[c + n] == src[pos + n]) n++;
						if (n > bestCount && Fits(n, pos - c)) { bestCount = n; bestOffset = pos - c; }
					}
				}
				if (bestCount == 0)
				{
					Insert(src, pos, head, previous);
					pos++;
					continue;
				}
				WriteLiterals(dst, src, ref literalStart, pos);
				int literals = pos - literalStart, o = bestOffset - 1;
				if (bestCount <= 10 && bestOffset <= 1024)
				{
					dst.WriteByte((byte)(((o >> 3) & 0x60) | ((bestCount - 3) << 2) | literals));
					dst.WriteByte((byte)o);
				}
				else if (bestCount <= 67 && bestOffset <= 16384)
				{
					dst.WriteByte((byte)(0x80 | (bestCount - 4)));
					dst.WriteByte((byte)((literals << 6) | (o >> 8)));
					dst.WriteByte((byte)o);
				}
				else
				{
					dst.WriteByte((byte)(0xC0 | ((o >> 12) & 0x10) | (((bestCount - 5) >> 6) & 0x0C) | literals));
					dst.WriteByte((byte)(o >> 8));
					dst.WriteByte((byte)o);
					dst.WriteByte((byte)(bestCount - 5));
				}
				dst.Write(src, literalStart, literals);
				for (int end = pos + bestCount; pos < end; pos++) Insert(src, pos, head, previous);
				literalStart = pos;
			}
			WriteLiterals(dst, src, ref literalStart, pos);
			dst.WriteByte((byte)(0xFC | (pos - literalStart)));
			dst.Write(src, literalStart, pos - literalStart);
			return dst.ToArray();
		}

		// A match must be long enough for the command its distance needs.
		private static bool Fits(int count, int offset)
		{
			return count >= 3 && (offset <= 1024 || (count >= 4 && offset <= 16384) || count >= 5);
		}

		// Writes the pending literals in runs of 4 to 112, leaving fewer than 4 for the next command.
		private static void WriteLiterals(MemoryStream dst, byte[] src, ref int literalStart, int pos)
		{
			while (pos - literalStart >= 4)
			{
				int n = Math.Min(112, (pos - literalStart) & ~3);
				dst.WriteByte((byte)(0xE0 | ((n - 4) >> 2)));
				dst.Write(src, literalStart, n);
				literalStart += n;
			}
		}

		private static int Hash(byte[] src, int pos)
		{
			return ((src[pos] << 8) ^ (src[pos + 1] << 4) ^ src[pos + 2]) & 0xFFFF;
		}

		private static void Insert(byte[] src, int pos, int[] head, int[] previous)
		{
			if (pos + 3 > src.Length) return;
			int h = Hash(src, pos);
			previous[pos] = head[h];
			head[h] = pos;
		}
	}
}

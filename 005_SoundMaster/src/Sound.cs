using System.IO; // For file IO.
using FifaFileLibrary07; // Needed for FifaUtil and FifaFile class

namespace SoundMaster
{
	/// <summary>
	/// This class manages an individual wav sound.
	/// </summary>
	public class Sound
	{
		private byte[] v;
		private int m_Length;
		public int Length { get { return m_Length; } }

		public bool Load(Sound src)
		{
			m_Length = src.m_Length;
			v = new byte[m_Length];
			for (int i = 0; i < m_Length; i++)
			{
				v[i] = src.v[i];
			}
			return true;
		}

		/// <summary>
		/// Reads one sample that starts with the "SCHl" tag and runs up to the next "SCHl" tag or
		/// to maxLength. Fewer than 4 bytes available means no sample.
		/// </summary>
		public bool Load(BinaryReader r, long maxLength)
		{
			if (maxLength < 4)
			{
				m_Length = 0;
				return false;
			}
			long startBin = r.BaseStream.Position;
			byte b;
			byte b0 = r.ReadByte();
			byte b1 = r.ReadByte();
			byte b2 = r.ReadByte();
			byte b3 = r.ReadByte();
			if (b0 != 'S' || b1 != 'C' || b2 != 'H' || b3 != 'l')
			{
				// There is no SCHl. This isn't an eligible sound section.
				r.BaseStream.Position = startBin;
				m_Length = 0;
				return false;
			}
			b0 = b1 = b2 = b3 = 0;

			// The 4 tag bytes are already counted. Each byte read adds one, and the 4 bytes of the
			// next tag are taken back off when it is found.
			int sampleLength = 4;
			long i = sampleLength;
			for (; i < maxLength; i++)
			{
				b = r.ReadByte();
				sampleLength++;
				// Matches "SCHl" one byte at a time. A wrong byte resets the match but is not
				// rechecked as a new 'S', so "SSCHl" is not matched.
				if (b0 == 0) 
				{
					if (b == 'S') b0 = b;
				}
				else if (b1 == 0) 
				{
					if (b == 'C') b1 = b;
					else b0 = b1 = b2 = b3 = 0;
				}
				else if (b2 == 0) 
				{
					if (b == 'H') b2 = b;
					else b0 = b1 = b2 = b3 = 0;
				}
				else if (b3 == 0) 
				{
					if (b == 'l')
					{
						b3 = b;
						sampleLength -= 4;
						break;
					}
					else b0 = b1 = b2 = b3 = 0;
				}
			}
			// Round the "Sound" size up to a 256 byte boundary.
			m_Length = FifaUtil.RoundUp(sampleLength,256);
			v = new byte[m_Length];			
			// Rewinds to the tag so the bytes just scanned can be copied. Reading sampleLength
			// bytes leaves the stream on the next tag for the following Load.
			r.BaseStream.Position = startBin;
			byte [] a = r.ReadBytes(sampleLength);
			for (uint j = 0; j < sampleLength; j++)
			{
				v[j] = a[j];
			}
			// Pad with 0 out to 256 byte boundary:
			for (int j = sampleLength; j < m_Length; j++)
			{
				v[j] = 0;
			}

			return true;
		}

		public void Save(BinaryWriter w)
		{
			w.Write(v);
		}
		public void Save(string fileName)
		{
			// Create truncates an existing file, so no bytes of an older, longer file remain
			// past the new data.
			FileStream fw = new FileStream(fileName,FileMode.Create,FileAccess.Write);
			BinaryWriter w = new BinaryWriter(fw);
			Save(w);
			w.Close();
			fw.Close();
		}
		public bool Load(string fileName)
		{
			FileStream fr = new FileStream(fileName,FileMode.Open, FileAccess.Read);
			BinaryReader r = new BinaryReader(fr);
			bool success = Load(r,r.BaseStream.Length);
			r.Close();
			fr.Close();
			return success;
		}

	}
}

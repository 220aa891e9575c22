using System.Collections; // For the ArrayList
using System.Windows.Forms; // For ComboBox
using System.IO; // For file IO.
using FifaFileLibrary07; // Needed for FifaFile class

namespace SoundMaster
{
	/// <summary>
	/// Class SoundCollection manages a collection of Sound objects.
	/// </summary>
	public class SoundCollection:ArrayList
	{
		private FifaFile m_FifaFile;
		public FifaFile theFifaFile { get { return m_FifaFile; } }

		/// <summary>
		/// Get the size of the entire dat file.
		/// </summary>
		/// <returns></returns>
		public int GetLength()
		{
			int length = 0;
			foreach (Sound s in this) length += s.Length;
			return length;
		}

		public SoundCollection(FifaFile fifaFile)
		{
			m_FifaFile = fifaFile;
			BinaryReader r = fifaFile.GetReader();
			Load(r, fifaFile.UncompressedSize);
			fifaFile.ReleaseReader(r);
		}
		/// <summary>
		/// Splits the stream into Sound objects until a Load fails. That happens when no "SCHl" tag
		/// is found or fewer than 4 bytes are left. Any bytes from that point on are not kept.
		/// </summary>
		public void Load(BinaryReader r,long maxLength)
		{
			long stop = r.BaseStream.Position + maxLength;
			while (true)
			{
				// The remaining length is recomputed each pass because every Sound advances the
				// stream by a different amount.
				maxLength = stop - r.BaseStream.Position;
				Sound s = new Sound();
				if (!s.Load(r, maxLength)) break;
				Add(s);
			}
		}
		public void Save(BinaryWriter w)
		{
			foreach (Sound s in this) s.Save(w);
		}
		public void Save(string fileName)
		{
			FileStream fw = new FileStream(fileName,FileMode.Create,FileAccess.Write);
			BinaryWriter w = new BinaryWriter(fw);
			Save(w);
			w.Close();
			fw.Close();
		}
		public void Save()
		{
			// Save without archive compression.
			if (m_FifaFile != null)
			{
				int length = GetLength();
				// The writer is sized from GetLength, so the Sound lengths must not change between
				// this call and Save(w).
				BinaryWriter w = m_FifaFile.GetWriter(length, false);
				Save(w);
				m_FifaFile.ReleaseWriter(w);
			}
		}
	}

}

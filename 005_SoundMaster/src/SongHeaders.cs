/*
 * Reads exactly 40 song headers of 140 bytes each in sequence, and writes them back in list order
 * into a writer sized 40 × 140 + 4 = 5604 bytes.
 */
using System.IO; // For file IO.
using FifaFileLibrary07; // Needed for FifaFile class

namespace SoundMaster
{
	/// <summary>
	/// This contains the 40 songs.
	/// </summary>
	public class SongHeaders:System.Collections.ArrayList
	{
		private const int NSongs = 40;
		private const int HeaderSize = 4 + 8 + 40 + 40 + 40 + 8; // 140 bytes total
		FifaFile m_SongListBin;

		public SongHeaders(FifaFile songListBin)
		{
			m_SongListBin = songListBin;
			Load();
		}
		void Load()
		{
			BinaryReader r = m_SongListBin.GetReader();

			for (int i = 0; i < NSongs; i++)
			{
				SongHeader s = new SongHeader();
				// The result of Load is ignored, so a short file still yields 40 entries.
				s.Load(r);
				Add(s);
			}
			m_SongListBin.ReleaseReader(r);
		}
		public void Save()
		{
			BinaryWriter w = m_SongListBin.GetWriter(NSongs * HeaderSize + 4, false);

			foreach (SongHeader s in this) 
			{
				s.Save(w);
			}
			m_SongListBin.ReleaseWriter(w);
		}
	}
}

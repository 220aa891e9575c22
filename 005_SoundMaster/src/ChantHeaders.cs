using System.Collections; // For the ArrayList
using System.IO; // For file IO.
using System.Text; // For Stream
using FifaFileLibrary07; // Needed for FifaFile class

namespace SoundMaster
{
	/// <summary>
	/// This class manages all the ChantHeaders.
	/// </summary>
	public class ChantHeaders:ArrayList
	{
		private FifaFile m_FifaFile;
		public ChantHeaders(FifaFile fifaFile)
		{
			m_FifaFile = fifaFile;
			Load();
		}
		/// <summary>
		/// A header matches on all four fields. Only the first match is removed, and returning
		/// right after Remove keeps the foreach from going on over a changed list.
		/// </summary>
		public bool Exists(ChantHeader ch)
		{
			foreach (ChantHeader test in this)
			{
				if (test.Name == ch.Name
					&& test.Id == ch.Id
					&& test.Event == ch.Event
					&& test.ChantType == ch.ChantType) return true;
			}
			return false;
		}
		//Remove chant from ChantHeaders
		public bool Delete(ChantHeader ch)
		{			
			foreach (ChantHeader test in this)
			{
				if (test.Name == ch.Name
					&& test.Id == ch.Id
					&& test.Event == ch.Event
					&& test.ChantType == ch.ChantType) 
				{
					Remove(test);
				return true;
				}
			}
			return false;
		}
		private void Load()
		{
			BinaryReader r = m_FifaFile.GetReader();
			long stop = r.BaseStream.Position + m_FifaFile.UncompressedSize;
			while (true)
			{
				// Each header takes 20 bytes. Loading stops once fewer than 20 bytes are left, and
				// any leftover bytes are dropped.
				long length = stop - r.BaseStream.Position;
				ChantHeader ch = new ChantHeader();
				if (!ch.Load(r, length)) break;
				Add(ch);
			}
		}
		public void Save()
		{
			// The size assumes every header has a ChantType from 1 to 4. Headers with any other
			// type are not written, so the file would end up shorter than the size given here.
			int length = this.Count * 20;
			BinaryWriter w = m_FifaFile.GetWriter(length,false);
			int i = 0;
			// Headers are grouped by type, 1 through 4, keeping their list order within each type.
			for (int j = 1; j <= 4; j++)
			{
				// Save them in order by chant type.
				foreach (ChantHeader ch in this)
				{
					if (ch.ChantType == j) 
					{
						ch.Save(w);
						i++;
					}
				}
			}
			m_FifaFile.ReleaseWriter(w);
		}
	}
}

using System.Collections;
using System.IO;

namespace FifaFileLibrary07
{
	/// <summary>
	/// The .bh companion of an archive: a "BHVH" header (the archive's size and entry count,
	/// big-endian) and one BhFileReference per entry, in archive order.
	/// </summary>
	public class BhFile : ArrayList
	{
		private FifaBigFile m_BigFile;

		/// <summary>The flag tells an update after a save (true) from a full rebuild (false); both build the same list.</summary>
		public BhFile(FifaBigFile bigFile, bool isUpdate)
		{
			m_BigFile = bigFile;
			foreach (FifaFile file in bigFile.Files)
				Add(new BhFileReference(file.StartPosition, file.CompressedSize));
		}

		/// <summary>Writes the archive's name with the .bh extension; a nested archive has none.</summary>
		public void Save()
		{
			if (m_BigFile.Archive != null || m_BigFile.PhysicalName == null)
				return;
			using (BinaryWriter w = new BinaryWriter(new FileStream(Path.ChangeExtension(m_BigFile.PhysicalName, ".bh"), FileMode.Create, FileAccess.Write)))
			{
				w.Write(new byte[] { (byte)'B', (byte)'H', (byte)'V', (byte)'H' });
				w.Write(FifaUtil.SwapEndian(m_BigFile.CompressedSize));
				w.Write(FifaUtil.SwapEndian(Count));
				foreach (BhFileReference reference in this)
					reference.Save(w);
			}
		}
	}
}

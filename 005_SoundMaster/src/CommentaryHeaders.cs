/*
 * Builds a list with one CommentaryHeader per .hdr entry the archive returns, in that order; Save
 * then writes each header back to its own archived file.
 */
using System;
using System.Collections; // For the ArrayList
using System.IO; // For file IO.
using System.Text; // For Stream
using FifaFileLibrary07; // Needed for FifaFile class

namespace SoundMaster
{
	/// <summary>
	/// Manages all the CommentaryHeader objects.
	/// </summary>
	public class CommentaryHeaders:ArrayList
	{
		private FifaBigFile m_HdrBig;

		private CommentaryComparer s_CommentaryComparer = new CommentaryComparer();
		public CommentaryHeaders(FifaBigFile hdrBig)
		{
			m_HdrBig = hdrBig;
			Load();
		}
		private void Load()
		{
			foreach (FifaFile f in m_HdrBig.GetArchivedFiles("*.hdr"))
			{
				CommentaryHeader c = new CommentaryHeader(f);
				Add(c);
			}
		}
		public void Save()
		{
			int i = 0;
			foreach (CommentaryHeader c in this)
			{
				c.Save();
				i++;
			}
		}
		/// <summary>
		/// Puts non-player headers before player headers, and orders headers within the same group
		/// by Name using string CompareTo.
		/// </summary>
		public class CommentaryComparer : IComparer
		{
			int IComparer.Compare(object x, object y)
			{
				CommentaryHeader cx = (CommentaryHeader)x;
				CommentaryHeader cy = (CommentaryHeader)y;
				if (cx.IsPlayer && cy.IsPlayer || !cx.IsPlayer && !cy.IsPlayer) return cx.Name.CompareTo(cy.Name);
				// Reaching here means exactly one of the two is a player.
				if (!cx.IsPlayer) return -1;
				return 1;
			}
		}
	}
}

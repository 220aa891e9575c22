/*
 * Lists the shorts font ids whose file exists in the archive, probing ids from minId up to maxId -
 * 1 at construction, and hands out the lowest unused id in that range for a new font. Lookups are
 * linear and return the first entry with a matching id.
 */
using System.Collections;
using System.Windows.Forms;

using FifaLibrary;

namespace CreationMaster07
{
	public class ShortsFontList : ArrayList
	{
        int m_MinId;
        int m_MaxId;

        public ShortsFontList(int minId, int maxId)
        {
            m_MinId = minId;
            m_MaxId = maxId;
            this.Capacity = maxId - minId + 1;

            for (int i = m_MinId; i < m_MaxId; i++)
            {
                string s = ShortsFont.ShortsFontFileName(i);
                if (CM07.m_FatFile.IsArchivedFilePresent(s))
                {
                    ShortsFont font = new ShortsFont(i);
                    this.Add(font);
                }
            }
        }

        public ShortsFont SearchShortsFont(int shortsFontId)
        {
            foreach (ShortsFont font in this)
            {
                if (font.m_ShortsFontId == shortsFontId)
                    return font;
            }
            return null;
        }

        public ShortsFont AddNewShortsFont()
        {
            // Returns null when every id in the range has an entry; the new font is only added to
            // the list.
            int index = -1;
            for (int i = m_MinId; i < m_MaxId; i++)
            {
                if (null == SearchShortsFont(i))
                {
                    index = i;
                    break;
                }
            }
            if (index < 0)	// end der list reached
                return null;
            ShortsFont newFont = new ShortsFont(index);
            this.Add(newFont);
            return newFont;
        }

		public void RemoveShortsFont( ShortsFont shortsFont )
		{
			// ArrayList.Remove drops only the first occurrence and does nothing if the font is
			// absent.
			this.Remove( shortsFont );
		}
	}
}

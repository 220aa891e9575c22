/*
 * Lists the jersey font ids whose t70__ texture exists in the archive and reads or replaces a font
 * texture by id. The list probes ids from minId up to maxId - 1 once at construction, and
 * AddNewJerseyFont fills the lowest unused id in that range.
 */
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using FifaLibrary;

namespace CreationMaster07
{
	public class JerseyFontList : ArrayList
	{
        int m_MinId;
        int m_MaxId;

        public JerseyFontList(int minId, int maxId)
        {
            m_MinId = minId;
            m_MaxId = maxId;
            this.Capacity = maxId - minId + 1;

            for (int i = m_MinId; i < m_MaxId; i++)
            {
                string s = JerseyFont.JerseyFontFileName(i);
                if (CM07.m_FatFile.IsArchivedFilePresent(s))
                {
                    JerseyFont font = new JerseyFont(i);
                    this.Add(font);
                }
            }
        }

        public JerseyFont SearchJerseyFont(int jerseyFontId)
        {
            // Linear scan returning the first font with the id, or null.
            foreach (JerseyFont font in this)
            {
                if (font.m_JerseyFontId == jerseyFontId)
                    return font;
            }
            return null;
        }

        public JerseyFont AddNewJerseyFont()
        {
            int index = -1;
            // Returns null when every id in the range already has an entry; the new font only
            // joins the list, and no file is written here.
            for (int i = m_MinId; i < m_MaxId; i++)
            {
                if (null == SearchJerseyFont(i))
                {
                    index = i;
                    break;
                }
            }
            if (index < 0)	// end of list reached
                return null;
            JerseyFont newFont = new JerseyFont(index);
            this.Add(newFont);
            return newFont;
        }

		public void RemoveJerseyFont( JerseyFont jerseyFont )
		{
			this.Remove( jerseyFont );
		}
	}

	public class JerseyFont
	{
        public int m_JerseyFontId;

        public JerseyFont(int jerseyFontId)
        {
            m_JerseyFontId = jerseyFontId;
        }

        public override string ToString()
        {
            string sid = FifaFileLibrary07.FifaUtil.PadBlanks(m_JerseyFontId.ToString(), 3);
            return "JerseyFont n. " + sid;
        }

        static public string JerseyFontFileName(int id)
        {
            // Example: id 7 gives t70__7.fsh.
            string s = "t70__" + id + ".fsh";
            return s;
        }

        /// <summary>
        /// Reads from the file named by JerseyFontFileName, passing 0 to CM07.GetBmpFromZdata.
        /// </summary>
        static public System.Drawing.Bitmap GetJerseyFont(int jerseyFontId)
        {
            string searchFileName = JerseyFontFileName(jerseyFontId);
            return (CM07.GetBmpFromZdata(searchFileName, 0));
        }

        static public bool SetJerseyFont(int jerseyFontId, System.Drawing.Bitmap bitmap)
        {
            // The bitmap import gets a '#' pattern plus the id, while the Fsh overload below
            // passes the full name built the same way as JerseyFontFileName.
            string searchFileName = "t70__#.fsh";
            return CM07.ImportBmpIntoZdata(searchFileName, jerseyFontId, bitmap);
        }

        static public bool SetJerseyFont(int jerseyFontId, FifaFileLibrary07.Fsh fsh)
        {
            string fileName = "t70__" + jerseyFontId.ToString() + ".fsh";
            return (CM07.ImportFshIntoZdataAs(fsh, fileName));
        }
    }
}

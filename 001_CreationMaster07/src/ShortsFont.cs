/*
 * Maps a shorts font id to its "t80__" archive file name. It reads or replaces that file's picture
 * through CM07, either from a single bitmap or from a whole Fsh.
 */
using FifaFileLibrary07;

namespace CreationMaster07
{
    public class ShortsFont
    {
        public int m_ShortsFontId;

        public ShortsFont(int shortsFontId)
        {
            m_ShortsFontId = shortsFontId;
        }

        public override string ToString()
        {
            string s = FifaUtil.PadBlanks(m_ShortsFontId.ToString(), 3);
            return "ShortsFont n. " + s;
        }

        public static string ShortsFontFileName(int id)
        {
            string s = "t80__" + id + ".fsh";
            return s;
        }

        public static System.Drawing.Bitmap GetShortsFont(int shortsFontId)
        {
            string fileName = ShortsFontFileName(shortsFontId);
            // Only the image at index 0 of the file is returned.
            System.Drawing.Bitmap bmp = CM07.GetBmpFromZdata(fileName, 0);
            return bmp;
        }

        public static bool SetShortsFont(int shortsFontId, System.Drawing.Bitmap bitmap)
        {
            // Passes the name pattern plus the id, while the Fsh overload imports under the
            // already built file name.
            bool res = CM07.ImportBmpIntoZdata("t80__#.fsh", shortsFontId, bitmap);
            return res;
        }

        public static bool SetShortsFont(int shortsFontId, FifaFileLibrary07.Fsh fsh)
        {
            string fileName = ShortsFontFileName(shortsFontId);
            bool res = CM07.ImportFshIntoZdataAs(fsh, fileName);
            return res;
        }
    }
}

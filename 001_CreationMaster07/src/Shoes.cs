/*
 * Tracks which "t20__" shoe texture files exist in the archive and reads or replaces their
 * pictures. ShoesList scans ids from minId up to but not including maxId, keeps a Shoes entry for
 * each file that is present, and can reserve the lowest unused id. Shoes maps an id to its file
 * name and sends bitmap or whole-file imports through CM07.
 */
using System.Collections.Generic;

using FifaFileLibrary07;

namespace CreationMaster07
{
    public class ShoesList : System.Collections.ArrayList
    {
        int m_MinId;
        int m_MaxId;

        public ShoesList(int minId, int maxId)
        {
            m_MinId = minId;
            m_MaxId = maxId;
            Capacity = maxId - minId + 1;
            for (int i = m_MinId; i < m_MaxId; i++)
            {
                string nF = Shoes.ShoesFileName(i);
                if (CM07.m_FatFile.IsArchivedFilePresent(nF))
                {
                    Shoes n = new Shoes(i);
                    this.Add(n);
                }
            }
        }

        public Shoes SearchShoes(int shoesId)
        {
            foreach (Shoes n in this)
            {
                if (n.m_ShoesId == shoesId)
                { return n; }
            }
            // Returns null when no entry has the id.
            return null;
        }

        public Shoes AddNewShoes()
        {
            int shoesId = -1;
            // Checks each candidate in order, so the first free id wins: with minId 0 and ids 0
            // and 1 listed, the new entry gets 2. Returns null when the range is full. Only the
            // list changes; no file is written.
            for (int i = m_MinId; i < m_MaxId; i++)
            {
                if (this.SearchShoes(i) == null)
                {
                    shoesId = i;
                    break;
                }
            }
            if (shoesId < 0)
            { return null; }
            Shoes n = new Shoes(shoesId);
            this.Add(n);
            return n;
        }

        public void RemoveShoes(Shoes shoes)
        {
            this.Remove(shoes);
        }
    }

    public class Shoes
    {
        public int m_ShoesId;

        public Shoes(int shoesId)
        {
            m_ShoesId = shoesId;
        }

        public override string ToString()
        {
            // FifaUtil.PadBlanks pads the id with blanks to width 3 before the label is added.
            string s = FifaUtil.PadBlanks(m_ShoesId.ToString(), 3);
            return "Shoes n. " + s;
        }

        public static string ShoesFileName(int shoesid)
        {
            string ret = "t20__" + shoesid + ".fsh";
            return ret;
        }

        public static System.Drawing.Bitmap GetShoes(int shoesId)
        {
            string fileName = ShoesFileName(shoesId);
            // Only the image at index 0 of the file is returned.
            System.Drawing.Bitmap bmp = CM07.GetBmpFromZdata(fileName, 0);
            return bmp;
        }

        public static bool SetShoes(int shoesId, System.Drawing.Bitmap bitmap)
        {
            // Passes the name pattern and the id to CM07 separately, whereas the Fsh overload
            // builds the full file name first.
            bool res = CM07.ImportBmpIntoZdata("t20__#.fsh", shoesId, bitmap);
            return res;
        }

        public static bool SetShoes(int shoesId, FifaFileLibrary07.Fsh fsh)
        {
            string fileName = ShoesFileName(shoesId);
            bool res = CM07.ImportFshIntoZdataAs(fsh, fileName);
            return res;
        }
    }
}

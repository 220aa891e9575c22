/*
 * Finds which grass textures exist in the archive and reads or replaces their pictures. Each
 * texture has a decimal id that packs a pitch-surround code, a weather index and a
 * stadium-condition index. GrassList tries every combination within the stadium table's field
 * range and keeps a Grass entry only when its file exists. Grass converts between that id, its
 * parts and the archive file name.
 */
using System.Collections.Generic;

using FifaFileLibrary07;

namespace CreationMaster07
{
    /// <summary>
    /// Entries are added in ascending id order, because the loops run over surround, then weather,
    /// then condition.
    /// </summary>
    public class GrassList : System.Collections.ArrayList
    {
        int m_MinId;
        int m_MaxId;

        public GrassList()
        {
            Table t = CM07.m_FifaDbFile.Table[TI.stadiums];
            m_MinId = t.TableDescriptor.MinValues[8];
            m_MaxId = t.TableDescriptor.MaxValues[8];
            Capacity = (m_MaxId - m_MinId + 1) * 3 * 5;
            for (int i = m_MinId; i <= m_MaxId; i++)
            {
                // Weather runs from 0 to 5 and condition from 0 to 3, so each surround code can
                // add up to 24 entries.
                for (int w = 0; w <= 5; w++)
                {
                    for (int sc = 0; sc <= 3; sc++)
                    {
                        // Example: surround 3, weather 2 and condition 0 give id 320.
                        int id = i * 100 + w * 10 + sc;
                        string gF = Grass.GrassFileName(i, w, sc);
                        if (CM07.m_FatFile.IsArchivedFilePresent(gF))
                        {
                            Grass g1 = new Grass(id);
                            this.Add(g1);
                        }
                    }
                }
            }
        }

        public Grass SearchGrass(int grassid)
        {
            foreach (Grass g1 in this)
            {
                if (g1.m_GrassId == grassid)
                { return g1; }
            }
            // Linear scan; returns null when no entry has the id.
            return null;
        }

        public Grass AddNewGrass()
        {
            return null;
        }

        public void RemoveGrass(Grass grass)
        {
            this.Remove(grass);
        }
    }

    public class Grass
    {
        public int m_GrassId;

        public Grass(int grassId)
        {
            m_GrassId = grassId;
        }

        public override string ToString()
        {
            // The id is padded to three digits, so id 5 shows as "Grass n. 005".
            string s = m_GrassId.ToString("000");
            return "Grass n. " + s;
        }

        public static string GrassFileName(int pitchsurroundcode, int weather, int stadiumcondition)
        {
            // The condition is reversed in the name: condition 0 becomes suffix 2, so parts 3, 2
            // and 0 give "t229__3_2_2.fsh".
            string ret = "t229__" + pitchsurroundcode + "_" + weather + "_" + (2 - stadiumcondition) + ".fsh";
            return ret;
        }

        public static string GrassFileName(int grassId)
        {
            // Splits the id back into its decimal digits, so 320 gives surround 3, weather 2 and
            // condition 0. This only round-trips while weather and condition stay below 10.
            int pitchsurroundcode = grassId / 100;
            grassId -= pitchsurroundcode * 100;
            int weather = grassId / 10;
            grassId -= weather * 10;
            int stadiumcondition = grassId;

            return GrassFileName(pitchsurroundcode, weather, stadiumcondition);
        }

        public static System.Drawing.Bitmap[] GetGrass(int pitchsurroundcode, int weather, int stadiumcondition)
        {
            string fileName = GrassFileName(pitchsurroundcode, weather, stadiumcondition);
            // Returns every bitmap in the file, not just one image.
            System.Drawing.Bitmap[] bmps = CM07.GetBmpsFromZdata(fileName);
            return bmps;
        }

        public static bool SetGrass(int pitchsurroundcode, int weather, int stadiumcondition, FifaFileLibrary07.Fsh fsh)
        {
            string fileName = GrassFileName(pitchsurroundcode, weather, stadiumcondition);
            bool res = CM07.ImportFshIntoZdataAs(fsh, fileName);
            return res;
        }

        public static bool SetGrass(int grassId, FifaFileLibrary07.Fsh fsh)
        {
            int pitchsurroundcode = grassId / 100;
            grassId -= pitchsurroundcode * 100;
            int weather = grassId / 10;
            grassId -= weather * 10;
            int stadiumcondition = grassId;

            return SetGrass(pitchsurroundcode, weather, stadiumcondition, fsh);
        }

        public static int ComputeGrassId(int pitchsurroundcode, int weather, int stadiumcondition)
        {
            // Uses the same packing as the list constructor, and is the inverse of the digit
            // splitting in GrassFileName(int) and SetGrass(int, Fsh).
            int grassId = pitchsurroundcode * 100 + weather * 10 + stadiumcondition;
            return grassId;
        }
    }
}

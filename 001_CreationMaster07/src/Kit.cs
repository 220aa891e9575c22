/*
 * Holds one team kit's settings as they are stored in a database record, keyed by team id and kit
 * type, and builds the names of the GUI mini-kit image and the t75__ kit texture used to read,
 * replace or delete them. A kit is either created with defaults or read from a record, and SaveKit
 * writes every setting back to the same field slots. Jersey and shorts number fonts are reached
 * through the number color id fields, which double as font ids.
 */
using System.Drawing;
using System.Windows.Forms;

using FifaLibrary;

namespace CreationMaster07
{
	public class Kit
	{
		/// <summary>
		/// Team id and kit type are the record's two key fields and appear in every file name built
		/// below.
		/// </summary>
		public int m_teamid;
		public int m_kittype;
		public bool m_wetkit;
		public int m_wrinkle;
		public int m_collargeometry;
		public int m_nameplacement;
		public int m_namecolor;
		public int m_kitfont;
		public int m_jerseytype;
		public int m_jerseyfontsize;
		public bool m_numberplacementback;
		public int m_jerseydoubledigitfontsize;
		public bool m_numberplacementfront;
		public int m_numbercolor;
		public int m_jerseycolor1;
		public int m_jerseycolor2;
		public int m_jerseycolor3;
		public int m_shorttype;
		public int m_shortcolor1;
		public int m_shortcolor2;
		public int m_shortcolor3;
		public int m_shortnumberplacement;
		public int m_shortnumberfontsize;
		public int m_shortnumbercolor;
		public int m_shortnumberx;
		public int m_shortnumbery;
		public int m_socktype;
		public int m_sockcolor1;
		public int m_sockcolor2;
		public int m_sockcolor3;
		public int m_jerseynumbercolorid;
		public int m_shortsnumbercolorid;
		public int m_shortsnumberhotspotid;
		public int m_kitclashavrhsv_h;
		public int m_kitclashavrhsv_s;
		public int m_kitclashavrhsv_v;

		// *** GENERIC FUNCTIONS ***
		public Kit( int teamid, int kittype )
		{
			m_teamid = teamid;
			m_kittype = kittype;
			InitNewKit();
		}
		
		/// <summary>
		/// Keys come from KeyField 0 and 1, and the remaining fields from the int fields through
		/// LoadFromTeamkit.
		/// </summary>
		public Kit( FifaFileLibrary07.Record r )
		{
			m_teamid = r.KeyField[0];
			m_kittype = r.KeyField[1];
			LoadFromTeamkit(r);
		}

		public void InitNewKit()
		{
			// Defaults put the number on the back only, set most colors and ids to 1, and set
			// sizes, types, offsets and clash values to 0.
			m_wetkit = false;
			m_wrinkle = 0;
			m_collargeometry = 1;
			m_nameplacement = 2;
			m_namecolor = 1;
			m_kitfont = 1;
			m_jerseytype = 0;
			m_jerseyfontsize = 0;
			m_numberplacementback = true;
			m_jerseydoubledigitfontsize = 0;
			m_numberplacementfront = false;
			m_numbercolor = 1;
			m_jerseycolor1 = 1;
			m_jerseycolor2 = 1;
			m_jerseycolor3 = 1;
			m_shorttype = 0;
			m_shortcolor1 = 1;
			m_shortcolor2 = 1;
			m_shortcolor3 = 1;
			m_shortnumberplacement = 0;
			m_shortnumberfontsize = 0;
			m_shortnumbercolor = 1;
			m_shortnumberx = 0;
			m_shortnumbery = 0;
			m_socktype = 0;
			m_sockcolor1 = 1;
			m_sockcolor2 = 1;
			m_sockcolor3 = 1;
			m_jerseynumbercolorid = 1;
			m_shortsnumbercolorid = 1;
			m_shortsnumberhotspotid = 1;
			m_kitclashavrhsv_h = 0;
			m_kitclashavrhsv_s = 0;
			m_kitclashavrhsv_v = 0;
		}

		public void LoadFromTeamkit( FifaFileLibrary07.Record r )
		{
			// Int fields 0 to 33 map one-to-one onto the fields in declaration order; the flags at
			// 0, 8 and 10 read any nonzero value as true.
			m_wetkit = (r.IntField[0] == 0)? false: true;
			m_wrinkle = r.IntField[1];
			m_collargeometry = r.IntField[2];
			m_nameplacement = r.IntField[3];
			m_namecolor = r.IntField[4];
			m_kitfont = r.IntField[5];
			m_jerseytype = r.IntField[6];
			m_jerseyfontsize = r.IntField[7];
			m_numberplacementback = (r.IntField[8] == 0)? false: true;
			m_jerseydoubledigitfontsize = r.IntField[9];
			m_numberplacementfront = (r.IntField[10] == 0)? false: true;
			m_numbercolor = r.IntField[11];
			m_jerseycolor1 = r.IntField[12];
			m_jerseycolor2 = r.IntField[13];		
			m_jerseycolor3 = r.IntField[14];
			m_shorttype = r.IntField[15];
			m_shortcolor1 = r.IntField[16];
			m_shortcolor2 = r.IntField[17];
			m_shortcolor3 = r.IntField[18];
			m_shortnumberplacement = r.IntField[19];
			m_shortnumberfontsize = r.IntField[20];
			m_shortnumbercolor = r.IntField[21];
			m_shortnumberx = r.IntField[22];
			m_shortnumbery = r.IntField[23];
			m_socktype = r.IntField[24];
			m_sockcolor1 = r.IntField[25];
			m_sockcolor2 = r.IntField[26];
			m_sockcolor3 = r.IntField[27];
			m_jerseynumbercolorid = r.IntField[28];
			m_shortsnumbercolorid = r.IntField[29];
			m_shortsnumberhotspotid = r.IntField[30];
			m_kitclashavrhsv_h = r.IntField[31];
			m_kitclashavrhsv_s = r.IntField[32];
			m_kitclashavrhsv_v = r.IntField[33];
		}

		public void SaveKit( FifaFileLibrary07.Record r )
		{
			// Fields are written in a different order than they are read, but each goes to the
			// same index LoadFromTeamkit reads, so a load followed by a save keeps the record,
			// except that flags come back as exactly 0 or 1.
			r.KeyField[0] = m_teamid;
			r.KeyField[1] = m_kittype;
			r.IntField[31] = m_kitclashavrhsv_h;
			r.IntField[32] = m_kitclashavrhsv_s;
			r.IntField[33] = m_kitclashavrhsv_v;
			r.IntField[5] = m_kitfont;
			r.IntField[4] = m_namecolor;
			r.IntField[3] = m_nameplacement;
			r.IntField[11] = m_numbercolor;
			r.IntField[8] = (m_numberplacementback)? 1: 0;
			r.IntField[10] = (m_numberplacementfront)? 1: 0;
			r.IntField[16] = m_shortcolor1;
			r.IntField[17] = m_shortcolor2;
			r.IntField[18] = m_shortcolor3;
			r.IntField[21] = m_shortnumbercolor;
			r.IntField[20] = m_shortnumberfontsize;
			r.IntField[19] = m_shortnumberplacement;
			r.IntField[22] = m_shortnumberx;
			r.IntField[23] = m_shortnumbery;
			r.IntField[29] = m_shortsnumbercolorid;
			r.IntField[30] = m_shortsnumberhotspotid;
			r.IntField[15] = m_shorttype;
			r.IntField[25] = m_sockcolor1;
			r.IntField[26] = m_sockcolor2;
			r.IntField[27] = m_sockcolor3;
			r.IntField[24] = m_socktype;
			r.IntField[0] = (m_wetkit)? 1: 0;
			r.IntField[1] = m_wrinkle;
			r.IntField[2] = m_collargeometry;
			r.IntField[12] = m_jerseycolor1;
			r.IntField[13] = m_jerseycolor2;
			r.IntField[14] = m_jerseycolor3;
			r.IntField[9] = m_jerseydoubledigitfontsize;
			r.IntField[7] = m_jerseyfontsize;
			r.IntField[28] = m_jerseynumbercolorid;
			r.IntField[6] = m_jerseytype;
		}
		
		public string MiniKitBaseFileName()
		{
			string kitfileid;
			string kitdirname;
			string baseFileName;
			// Example: team 12, kit type 0 gives data/gui/assets/kits/j0_00012; the team id is
			// zero-padded to five digits.
			kitfileid = "j" + m_kittype.ToString() + "_" + m_teamid.ToString("D5");
			kitdirname = @"data/gui/assets/kits/";
			baseFileName = kitdirname + kitfileid;
			return baseFileName;
		}

		static public string MiniKitBaseFileName( int teamid, int kittype )
		{
			string kitfileid;
			string kitdirname;
			string baseFileName;
			// Same construction as the instance method, for callers that have only the ids.
			kitfileid = "j" + kittype.ToString() + "_" + teamid.ToString("D5");
			kitdirname = @"data/gui/assets/kits/";
			baseFileName = kitdirname + kitfileid;
			return baseFileName;
		}

		public System.Drawing.Bitmap GetMiniKit()
		{
			string fileName=MiniKitBaseFileName() + ".big";
			return (CM07.GetBmpFromGui( fileName ));	
		}		
		
		public bool SetMiniKit( System.Drawing.Bitmap bitmap )
		{
			// The import gets the pattern j<kittype>_# with the team id and the kits folder passed
			// separately, rather than the padded name from MiniKitBaseFileName.
			string searchFileName = "j" + m_kittype.ToString() + "_#";
			return (CM07.ImportBmpIntoGui( searchFileName, m_teamid, bitmap, @"data/gui/assets/kits/" ));
		}

		public bool SetMiniKit( FifaFileLibrary07.Fsh fsh )
		{
			string searchFileName = "j" + m_kittype.ToString() + "_#";
			return (CM07.ImportFshIntoGui( searchFileName, m_teamid, fsh, @"data/gui/assets/kits/" ));
		}

		public void DeleteMiniKit()
		{
			string fileName = MiniKitBaseFileName() + ".big";
			CM07.DeleteFileFromGui(fileName);	
		}

		public Bitmap[] GetKitTextures()
		{
			// The texture name uses the unpadded team id: team 12, kit type 0 gives
			// t75__0_0_12.fsh, and the result is the array returned by CM07.GetBmpsFromZdata.
			string searchFileName = "t75__"+m_kittype.ToString()+"_0_"+m_teamid.ToString()+".fsh";
			return CM07.GetBmpsFromZdata(searchFileName);
		}

		static public string KitTextureFileName( int teamid, int kittype )
		{
			string fileName = "t75__"+kittype.ToString()+"_0_"+teamid.ToString()+".fsh";
			return fileName;
		}

		public string KitTextureFileName()
		{
			string fileName = "t75__"+m_kittype.ToString()+"_0_"+m_teamid.ToString()+".fsh";
			return fileName;
		}

		public bool SetKitTextures( Bitmap[] bitmaps )
		{
			// Bitmaps go in through a '#' pattern and the team id, while the Fsh overload below
			// passes the full name built as in KitTextureFileName.
			string searchFileName = "t75__"+m_kittype.ToString()+"_0_#.fsh";
			return CM07.ImportBmpsIntoZdata( searchFileName, m_teamid, bitmaps );
		}

		public bool SetKitTextures( FifaFileLibrary07.Fsh fsh )
		{
			string fileName = "t75__"+m_kittype.ToString()+"_0_"+m_teamid.ToString()+".fsh";
			return CM07.ImportFshIntoZdataAs( fsh, fileName );
		}

		public bool DeleteKitTexture()
		{	
			// Removes the t75__ texture only; the mini kit is removed separately by DeleteMiniKit.
			string searchFileName = KitTextureFileName();
			return CM07.DeleteFromZdata( searchFileName );
		}

        public Bitmap GetJerseyFont()
        {
            // The jersey number color id is used as the jersey font id, so kits sharing that value
            // read and overwrite the same t70__ font.
            return JerseyFont.GetJerseyFont(m_jerseynumbercolorid);
        }

        public bool SetJerseyFont( Bitmap bitmap )
        {
            return JerseyFont.SetJerseyFont(m_jerseynumbercolorid, bitmap);
        }

        public bool SetJerseyFont(FifaFileLibrary07.Fsh fsh)
        {
            return JerseyFont.SetJerseyFont(m_jerseynumbercolorid, fsh);
        }

        public void DeleteJerseyFont()
        {
        }

        public Bitmap GetShortsFont()
        {
            // Shorts fonts are addressed by the shorts number color id in the same way, through
            // ShortsFont.
            return ShortsFont.GetShortsFont(m_shortsnumbercolorid);
        }

		public bool SetShortsFont( Bitmap bitmap )
		{
			return ShortsFont.SetShortsFont(m_shortsnumbercolorid, bitmap);
		}

        public bool SetShortsFont(FifaFileLibrary07.Fsh fsh)
        {
            return ShortsFont.SetShortsFont(m_shortsnumbercolorid, fsh);
        }
	}
}

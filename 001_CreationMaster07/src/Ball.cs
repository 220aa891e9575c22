/*
 * Tracks which ball ids have a texture in the archive, syncs their names with the balls table and
 * language strings, and builds the archive and GUI file names used to read or replace each ball's
 * texture, models and icon. BallList is filled from the archive in its constructor, Load then
 * merges database records into it, and Save rewrites the whole table from the list. Ball holds one
 * id with its names, and its static helpers work on an id alone.
 */
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using FifaLibrary;

namespace CreationMaster07
{
	public class BallList : ArrayList
	{
		int m_MinId;
		int m_MaxId;

		public BallList(int minId, int maxId)
		{
			m_MinId = minId;
			m_MaxId = maxId;
			this.Capacity = maxId - minId + 1;
                    
			// Only ids from minId up to maxId - 1 are probed, and only those with a t99__ texture
			// present in CM07.m_FatFile are added.
			for (int i=m_MinId; i<m_MaxId; i++)
			{
				string s = Ball.BallTextureFileName( i );
				if (CM07.m_FatFile.IsArchivedFilePresent( s ))
				{
					Ball b = new Ball(i);
					this.Add(b);
				}
			}
		}

		public Ball SearchBall(int ballId)
		{ 			
			foreach (Ball b in this)
			{
				if (b.m_BallId == ballId)
					return b;
			}
			return null; 			
		}

		public Ball AddNewBall()
		{
			int index = -1;
			// Picks the lowest id in the range that no ball uses; null is returned when all are
			// taken.
			for (int i=m_MinId; i<m_MaxId; i++)
			{
				if (null == SearchBall( i ))
				{
					index = i;
					break;
				}
			}
			if (index < 0)	// end der list reached
				return null;
			Ball newBall = new Ball( index );
			this.Add( newBall );
			return newBall;
		}

		public void RemoveBall( Ball ball )
		{
			this.Remove( ball );
		}

		public void Save( FifaFileLibrary07.DbFile fifaDbFile, FifaFileLibrary07.DbFile langDbFile )
		{
			FifaFileLibrary07.Table ballTable = fifaDbFile.Table[FifaFileLibrary07.TI.balls];
			if (ballTable == null)
				return;
			// The table is resized to the list count, so each ball gets exactly one record,
			// written in list order.
			ballTable.ResizeRecords( Count );
			int i = 0;
			foreach (Ball ball in this)
			{
				FifaFileLibrary07.Record record = ballTable.Records[i];
				i++;
				// The key is the 1-based list position, because i is incremented before it is
				// stored, while the ball id goes into IntField[0].
				record.KeyField[0] = i;
				record.StringField[0] = ball.m_DatabaseName;
				record.IntField[0] = ball.m_BallId;
				// The string id is derived from the ball id: ball 5 gets 15008005, and the same
				// number keys its language name.
				record.IntField[1] = 15008000+ball.m_BallId;
				FifaFileLibrary07.FifaUtil.SetString( CM07.m_LangDbFile.Table[0], 15008000+ball.m_BallId, ball.m_LanguageName, false );
			}
			// The language table is sorted once, after all names have been set.
			CM07.m_LangDbFile.Table[0].SortByKeys();
		}
		
		public void Load( FifaFileLibrary07.DbFile fifaDbFile, FifaFileLibrary07.DbFile langDbFile )
		{
			FifaFileLibrary07.Table ballTable = fifaDbFile.Table[FifaFileLibrary07.TI.balls];
			if (ballTable == null)
				return;
			for (int i=0; i<ballTable.NRecords; i++)
			{
				FifaFileLibrary07.Record record = ballTable.Records[i];
				// Records are merged into the existing list by ball id, so balls found in the
				// archive keep their entry and ids found only in the table are appended.
				int id = record.IntField[0];
				Ball ball = SearchBall(id);
				if (ball == null)
				{
					ball = new Ball( id );
					this.Add(ball);
				}
				if (ball != null)
				{
					ball.m_DatabaseName = record.StringField[0];
					// The language name is looked up by the string id stored in the record, not
					// recomputed from the ball id.
					ball.m_Stringid = record.IntField[1];
					ball.m_LanguageName = FifaFileLibrary07.FifaUtil.GetString( langDbFile.Table[FifaFileLibrary07.TI.lang], ball.m_Stringid );
				}
			}
		}
	}

	public class Ball
	{
		public int m_BallId;
		public string m_DatabaseName;
		public string m_LanguageName;
		public int m_Stringid;

		public Ball(int ballId)
		{                
			m_BallId = ballId;
		}

		public override string ToString()
		{
			string sid = FifaFileLibrary07.FifaUtil.PadBlanks(m_BallId.ToString(), 3);
			return "Ball n. " + sid;
		}

        static public string BallTextureFileName(int ballId)
        {
            return "t99__"+ballId.ToString()+".fsh";
        }

        static public string BallNearModelFileName(int ballId)
        {
            return "m222__" + ballId.ToString() + ".o";
        }

        static public string BallFarModelFileName(int ballId)
        {
            return "m316__" + ballId.ToString()+ ".o";
        }

		static public System.Drawing.Bitmap GetBall( int ballId )
		{
			string searchFileName = "t99__"+ballId.ToString()+".fsh";
			return (CM07.GetBmpFromZdata( searchFileName, 0 ));	
		}		
	
		static public bool SetBall( int ballId, System.Drawing.Bitmap bitmap )
		{
			// The bitmap import takes a '#' pattern together with the id, whereas the Fsh overload
			// below passes the complete file name.
			string searchFileName = "t99__#.fsh";
			return (CM07.ImportBmpIntoZdata( searchFileName, ballId, bitmap ));
		}

		static public bool SetBall( int ballId, FifaFileLibrary07.Fsh fsh )
		{
			string fileName = "t99__" + ballId.ToString() + ".fsh";
			return (CM07.ImportFshIntoZdataAs( fsh, fileName ));
		}

		static public bool SetBallNearModel( int ballId, string srcFileName )
		{
			string fileNameInZdata = "m222__"+ballId.ToString()+".o";
			return (CM07.ImportFileIntoZdataAs(srcFileName, fileNameInZdata, false, true));
		}

		static public bool SetBallFarModel( int ballId, string srcFileName )
		{
			string fileNameInZdata = "m316__"+ballId.ToString()+".o";
			return (CM07.ImportFileIntoZdataAs(srcFileName, fileNameInZdata, false, true));
		}

		public void SetBallName( string ballName )
		{
			m_DatabaseName = ballName;
		}

        public string IconBaseFileName()
        {
            // Example: ball 12 gives data/gui/assets/icons/ball/ball12, to which GetIcon and
            // DeleteIcon append .big.
            string baseFileName = "data/gui/assets/icons/ball/ball" + m_BallId.ToString();
            return baseFileName;
        }

        static public string IconBaseFileName(int ballid)
        {
            string baseFileName = "data/gui/assets/icons/ball/ball" + ballid.ToString();
            return baseFileName;
        }

        public System.Drawing.Bitmap GetIcon()
        {
            string fileName = IconBaseFileName() + ".big";
            return (CM07.GetBmpFromGui(fileName, 1));
        }

        public bool SetIcon(System.Drawing.Bitmap bitmap)
        {
            return (CM07.ImportBmpIntoGui("ball#", m_BallId, bitmap, @"data/gui/assets/icons/ball/", 1));
        }

        public bool SetIcon(FifaFileLibrary07.Fsh fsh)
        {
            return (CM07.ImportFshIntoGui("ball#", m_BallId, fsh, @"data/gui/assets/icons/ball/"));
        }

        public void DeleteIcon()
        {
            string fileName = "data/gui/assets/icons/ball/ball" + m_BallId.ToString() + ".big";
            CM07.DeleteFileFromGui(fileName);
        }
	}
}

/*
 * Keeps stadiums in memory. Each Stadium mirrors one row of the stadiums table, which holds a name
 * string and eighteen int fields, plus a localized name from the lang table. It also builds the
 * names of its model, texture, coverage map and GUI image files from its id and an environment
 * number. StadiumList loads all rows and sorts them by id so SearchStadium can binary search; it
 * sorts again after every add, delete and clone, and before Save writes the rows back in id order.
 * LoadHomeTeam needs the team list in CM07 to be loaded first. Cloning copies the row and, through
 * temporary files in the Templates folder, copies the asset files under the new id.
 */
using System;
using System.IO;
using System.Drawing;
using FifaFileLibrary07;

namespace CreationMaster07
{
	public class Stadium
	{
		public int m_stadiumid;
		public string m_name;
		public int m_hometeamid;
		public Team m_HomeTeam;
		public int m_capacity;
		public int m_yearbuit;
		public int m_seatcolor;
		public int m_stadiumtype;
		public bool m_track;
		public int m_netcolor;
		public int m_mowpattern;
		public int m_pitchsurroundcode;
		public bool m_shadowleft;
		public bool m_shadowright;
		public int m_localizationcode;
		public bool m_hasovercast;
		public bool m_hasclearday;
		public bool m_hasnighttime;
		public bool m_hassunset;
		public bool m_hasretractableroof;
		public int m_stadiumcondition;

		// localized strings
		public string m_LocalName;

		/// <summary>
		/// Every field not set here is 0 or false, so a new stadium has no home team and none of
		/// the four environment flags. Cloning such a stadium copies no models or textures.
		/// </summary>
		public Stadium( int stadiumid )
		{
			m_stadiumid = stadiumid;
			m_name = "Stadium " + stadiumid.ToString();
			m_LocalName = m_name;
			m_seatcolor = 1;
		}

		/// <summary>
		/// Fill reads everything except the key, so the same record layout serves both loading and
		/// refreshing.
		/// </summary>
		public Stadium( Record r )
		{
			m_stadiumid = r.KeyField[0];
			this.Fill( r );
		}

		public void Fill( Record r )
		{
			m_name = r.StringField[0];
			m_hometeamid = r.GetAndCheckIntField( 0 );
			// The Team link is cleared here, and SearchHomeTeam sets it again from the id.
			m_HomeTeam = null;
			m_capacity = r.GetAndCheckIntField( 1 );
			m_yearbuit = r.GetAndCheckIntField( 2 );
			m_seatcolor = r.GetAndCheckIntField( 3 );
			m_stadiumtype = r.GetAndCheckIntField( 4 );
			// Stadium types above 1 are stored as 1, and below, condition 3 becomes 2. SaveStadium
			// writes these clamped values back.
			if ( m_stadiumtype > 1 ) { m_stadiumtype = 1; }
			m_track = ( r.GetAndCheckIntField( 5 ) != 0 );
			m_netcolor = r.GetAndCheckIntField( 6 );
			m_mowpattern = r.GetAndCheckIntField( 7 );
			m_pitchsurroundcode = r.GetAndCheckIntField( 8 );
			m_shadowleft = ( r.GetAndCheckIntField( 9 ) != 0 );
			m_shadowright = ( r.GetAndCheckIntField( 10 ) != 0 );
			m_localizationcode = r.GetAndCheckIntField( 11 );
			m_hasovercast = ( r.GetAndCheckIntField( 12 ) != 0 );
			m_hasclearday = ( r.GetAndCheckIntField( 13 ) != 0 );
			m_hasnighttime = ( r.GetAndCheckIntField( 14 ) != 0 );
			m_hassunset = ( r.GetAndCheckIntField( 15 ) != 0 );
			m_hasretractableroof = ( r.GetAndCheckIntField( 16 ) != 0 );
			m_stadiumcondition = r.GetAndCheckIntField( 17 );
			if ( m_stadiumcondition == 3 ) { m_stadiumcondition = 2; }
		}

		/// <summary>
		/// Shows the localized name when there is one, whereas DatabaseString always gives the
		/// table name.
		/// </summary>
		public override string ToString()
		{
			if ( m_LocalName == null ) return this.m_name;
			else return this.m_LocalName;
		}

		public string DatabaseString()
		{
			return this.m_name;
		}

		/// <summary>
		/// MemberwiseClone is shallow, so the clone shares the home team id and the Team object.
		/// Models and textures are copied from this stadium's id to the new one for each enabled
		/// environment: overcast 0, clear day 1, night 3 and sunset 4.
		/// </summary>
		public Stadium Clone( int stadiumid )
		{
			Stadium clone = (Stadium)(this.MemberwiseClone( ));
			clone.m_stadiumid = stadiumid;
			clone.m_name = "Stadium " + stadiumid.ToString( );
			clone.m_LocalName = clone.m_name;

			if ( m_hasovercast )
			{
				// For each enabled environment, models 713 to 718 and 720 are copied, then the
				// texture.
				CloneModel( stadiumid, 713, 0 ); CloneModel( stadiumid, 714, 0 ); CloneModel( stadiumid, 715, 0 ); CloneModel( stadiumid, 716, 0 ); CloneModel( stadiumid, 717, 0 ); CloneModel( stadiumid, 718, 0 ); CloneModel( stadiumid, 720, 0 );
				this.CloneTexture( stadiumid, 0 );
			}
			if ( m_hasclearday )
			{
				CloneModel( stadiumid, 713, 1 ); CloneModel( stadiumid, 714, 1 ); CloneModel( stadiumid, 715, 1 ); CloneModel( stadiumid, 716, 1 ); CloneModel( stadiumid, 717, 1 ); CloneModel( stadiumid, 718, 1 ); CloneModel( stadiumid, 720, 1 );
				this.CloneTexture( stadiumid, 1 );
			}
			if ( m_hasnighttime )
			{
				CloneModel( stadiumid, 713, 3 ); CloneModel( stadiumid, 714, 3 ); CloneModel( stadiumid, 715, 3 ); CloneModel( stadiumid, 716, 3 ); CloneModel( stadiumid, 717, 3 ); CloneModel( stadiumid, 718, 3 ); CloneModel( stadiumid, 720, 3 );
				this.CloneTexture( stadiumid, 3 );
			}
			if ( m_hassunset )
			{
				CloneModel( stadiumid, 713, 4 ); CloneModel( stadiumid, 714, 4 ); CloneModel( stadiumid, 715, 4 ); CloneModel( stadiumid, 716, 4 ); CloneModel( stadiumid, 717, 4 ); CloneModel( stadiumid, 718, 4 ); CloneModel( stadiumid, 720, 4 );
				this.CloneTexture( stadiumid, 4 );
			}
			// UCL07 mode copies only the stadium icon. Otherwise the preview and the loading
			// background are copied for every environment from 0 to 5, whether or not that
			// environment's flag is set.
			if ( CM07.m_IsUCL07 )
			{
				CloneIcon( stadiumid );
			}
			else
			{
				for ( int env = 0; env <= 5; env++ )
				{
					ClonePreview( stadiumid, env );
					CloneBackground( stadiumid, env );
				}
			}

			return clone;
		}

		/// <summary>
		/// Makes a round trip through the Templates folder: it exports the old model file, renames
		/// it to the new id's name and imports it back. If the export fails or the file is missing,
		/// the model is skipped silently. For example, model 713, environment 0 and new id 12 give
		/// m713__12_0.o.
		/// </summary>
		private void CloneModel( int newId, int model, int env )
		{
			string model_name = this.GetModelName( model, env );
			string temp_dir = CM07.m_LaunchDir + "\\Templates\\";
			if ( !CM07.ExportFileFromZdata( model_name, temp_dir ) ) return;
			string old_pathname = temp_dir + model_name;
			if ( !File.Exists( old_pathname ) ) return;
			string new_name = GetModelName( newId, model, env );
			string new_pathname = temp_dir + new_name;
			// File.Move throws if a file with the new name already exists in the Templates folder.
			File.Move( old_pathname, new_pathname );
			CM07.ImportFileIntoZdata( new_pathname, true, true );
		}

		private void CloneTexture( int newId, int env )
		{
			// Extension 0 is always copied. As SetTexture also writes extension 1 for environments
			// 0 and 3 in UCL07 mode, the clone gets that one too.
			int lastExt = ( CM07.m_IsUCL07 && ( env == 0 || env == 3 ) ) ? 1 : 0;
			// With new id 12 and environment 3, UCL07 mode copies t226__12_3_0.fsh and
			// t226__12_3_1.fsh; otherwise only t226__12_3.fsh is copied.
			for ( int ext = 0; ext <= lastExt; ext++ )
			{
				string texture_name = this.GetTextureName( env, CM07.m_IsUCL07, ext );
				string temp_dir = CM07.m_LaunchDir + "\\Templates\\";
				if ( !CM07.ExportFileFromZdata( texture_name, temp_dir ) ) continue;
				string old_pathname = temp_dir + texture_name;
				if ( !File.Exists( old_pathname ) ) continue;
				string new_name = GetTextureName( newId, env, CM07.m_IsUCL07, ext );
				string new_pathname = temp_dir + new_name;
				File.Move( old_pathname, new_pathname );
				CM07.ImportFileIntoZdata( new_pathname, true, true );
			}
		}

		/// <summary>
		/// Exports the icon from the GUI files as an .fsh named after the base file and loads it.
		/// It then imports it under the new id with the "s#" pattern and deletes the temporary
		/// file. If the export fails, the clone gets no icon.
		/// </summary>
		private void CloneIcon( int newId )
		{
			string basefile = this.IconBaseFileName( );
			string temp_dir = CM07.m_LaunchDir + "\\Templates\\";
			if ( !CM07.ExportFromGui( basefile, temp_dir ) ) return;
			string old_pathname = temp_dir + Path.GetFileName( basefile ) + ".fsh";
			if ( !File.Exists( old_pathname ) ) return;
			Fsh newfsh = new Fsh( old_pathname );
			CM07.ImportFshIntoGui( "s#", newId, newfsh, "data/gui/assets/icons/stadium/" );
			File.Delete( old_pathname );
		}

		/// <summary>
		/// Follows the same export, import and delete steps as CloneIcon, for the preview pattern
		/// "s#_" plus the environment.
		/// </summary>
		private void ClonePreview( int newId, int env )
		{
			string basefile = this.PreviewBaseFileName( env );
			string temp_dir = CM07.m_LaunchDir + "\\Templates\\";
			if ( !CM07.ExportFromGui( basefile, temp_dir ) ) return;
			string old_pathname = temp_dir + Path.GetFileName( basefile ) + ".fsh";
			if ( !File.Exists( old_pathname ) ) return;
			Fsh newfsh = new Fsh( old_pathname );
			CM07.ImportFshIntoGui( "s#_" + env.ToString(), newId, newfsh, "data/gui/assets/stadiums/" );
			File.Delete( old_pathname );
		}

		/// <summary>
		/// Follows the same steps for the loading background, using the pattern "lb#_" plus the
		/// environment and the loading bg folder.
		/// </summary>
		private void CloneBackground( int newId, int env )
		{
			string basefile = this.BackgroundBaseFileName( env );
			string temp_dir = CM07.m_LaunchDir + "\\Templates\\";
			if ( !CM07.ExportFromGui( basefile, temp_dir ) ) return;
			string old_pathname = temp_dir + Path.GetFileName( basefile ) + ".fsh";
			if ( !File.Exists( old_pathname ) ) return;
			Fsh newfsh = new Fsh( old_pathname );
			CM07.ImportFshIntoGui( "lb#_" + env.ToString(), newId, newfsh, "data/gui/loading/bg/" );
			File.Delete( old_pathname );
		}

		/// <summary>
		/// The static and instance forms build the same name, so stadium 12, model 714 and
		/// environment 3 give m714__12_3.o.
		/// </summary>
		public static string GetModelName( int stadiumid, int model, int env )
		{
			string modelName = "m" + model.ToString( ) + "__" + stadiumid + "_" + env.ToString( ) + ".o";
			return modelName;
		}

		public string GetModelName( int model, int env )
		{
			string modelName = "m" + model.ToString( ) + "__" + m_stadiumid + "_" + env.ToString( ) + ".o";
			return modelName;
		}

		/// <summary>
		/// UCL07 names carry an extra extension number after the environment, and other names do
		/// not.
		/// </summary>
		public static string GetTextureName( int stadiumid, int env, bool isUCL07, int uclExtension )
		{
			if ( isUCL07 )
			{
				return "t226__" + stadiumid + "_" + env.ToString( ) + "_" + uclExtension.ToString( ) + ".fsh";
			}
			else
			{
				return "t226__" + stadiumid + "_" + env.ToString( ) + ".fsh";
			}
		}

		public string GetTextureName( int env, bool isUCL07, int uclExtension )
		{
			if ( isUCL07 )
			{
				return "t226__" + this.m_stadiumid + "_" + env.ToString( ) + "_" + uclExtension.ToString( ) + ".fsh";
			}
			else
			{
				return "t226__" + m_stadiumid + "_" + env.ToString( ) + ".fsh";
			}
		}

		/// <summary>
		/// Only environments 1 and 4 have a coverage map name, and 4 uses the suffix 0. Stadium 12
		/// gives covmap-12-0.fsh for environment 4 and covmap-12-1.fsh for environment 1; any other
		/// environment, including 0, gives null.
		/// </summary>
		public static string GetCovmapName( int stadiumid, int env )
		{
			if ( env == 4 ) env = 0;
			else if ( env != 1 ) return null;
			return "covmap-" + stadiumid + "-" + env.ToString( ) + ".fsh";
		}

		public string GetCovmapName( int env )
		{
			return GetCovmapName( this.m_stadiumid, env );
		}

		/// <summary>
		/// Returns null for environments that have no coverage map name.
		/// </summary>
		public Bitmap GetCovmap( int env )
		{
			string covmapfile = this.GetCovmapName( env );
			if ( covmapfile == null ) return null;
			return CM07.GetBmpFromZdata( covmapfile, 0 );
		}

		/// <summary>
		/// Returns false without importing anything when the environment has no coverage map name.
		/// </summary>
		public bool SetCovmap( Fsh fsh, int env )
		{
			string covmapfile = GetCovmapName( m_stadiumid, env );
			if ( covmapfile == null ) return false;
			return CM07.ImportFshIntoZdataAs( fsh, covmapfile );
		}

		public bool SetCovmap( Bitmap bitmap, int env )
		{
			string covmapfile = GetCovmapName( m_stadiumid, env );
			if ( covmapfile == null ) return false;
			// The name is GetCovmap's, so environment 4 imports under the "-0" name that it reads.
			return CM07.ImportBmpIntoZdata( covmapfile, m_stadiumid, bitmap );
		}

		public void DeleteCovmap( int env )
		{
			string filename = this.GetCovmapName( env );
			CM07.DeleteFromZdata( filename );
		}

		/// <summary>
		/// An id of 0 means no home team. An id that the team list cannot find is reset to 0, so
		/// the next save writes no home team.
		/// </summary>
		public void SearchHomeTeam( )
		{
			if ( m_hometeamid != 0 )
			{
				m_HomeTeam = CM07.m_TeamList.SearchTeam( m_hometeamid );
				if ( m_HomeTeam == null ) m_hometeamid = 0;
			}
		}

		/// <summary>
		/// The grass lookup receives only the pitch surround code, the weather and the condition,
		/// never the stadium id.
		/// </summary>
		public Bitmap[] GetGrass( int weather )
		{
			return Grass.GetGrass( this.m_pitchsurroundcode, weather, this.m_stadiumcondition );
		}

		public bool SetGrass( int weather, Fsh fsh )
		{
			return Grass.SetGrass( this.m_pitchsurroundcode, weather, this.m_stadiumcondition, fsh );
		}

		/// <summary>
		/// The net lookup receives only the net color, never the stadium id.
		/// </summary>
		public Bitmap GetNet( )
		{
			return Net.GetNet( this.m_netcolor );
		}

		public bool SetNet( Bitmap bitmap )
		{
			return Net.SetNet( this.m_netcolor, bitmap );
		}

		public bool SetNet( Fsh fsh )
		{
			return Net.SetNet( this.m_netcolor, fsh );
		}

		/// <summary>
		/// Writes the same indices that Fill reads, storing each bool as 1 or 0.
		/// </summary>
		public void SaveStadium( Record r )
		{
			r.KeyField[0] = m_stadiumid;
			r.StringField[0] = m_name;
			r.IntField[0] = m_hometeamid;
			r.IntField[1] = m_capacity;
			r.IntField[2] = m_yearbuit;
			r.IntField[3] = m_seatcolor;
			r.IntField[4] = m_stadiumtype;
			r.IntField[5] = m_track ? 1 : 0;
			r.IntField[6] = m_netcolor;
			r.IntField[7] = m_mowpattern;
			r.IntField[8] = m_pitchsurroundcode;
			r.IntField[9] = m_shadowleft ? 1 : 0;
			r.IntField[10] = m_shadowright ? 1 : 0;
			r.IntField[11] = m_localizationcode;
			r.IntField[12] = m_hasovercast ? 1 : 0;
			r.IntField[13] = m_hasclearday ? 1 : 0;
			r.IntField[14] = m_hasnighttime ? 1 : 0;
			r.IntField[15] = m_hassunset ? 1 : 0;
			r.IntField[16] = m_hasretractableroof ? 1 : 0;
			r.IntField[17] = m_stadiumcondition;
		}

		/// <summary>
		/// The localized name is keyed by the stadium id itself, unlike sponsors, which use a
		/// separate name id.
		/// </summary>
		public void SaveLangTable( Table langTable )
		{
			FifaUtil.SetStadiumName( langTable, m_stadiumid, m_LocalName );
		}

		public string PreviewBaseFileName( int env )
		{
			return "data/gui/assets/stadiums/s" + m_stadiumid.ToString( ) + "_" + env.ToString( );
		}

		public static string PreviewBaseFileName( int stadiumid, int env )
		{
			return "data/gui/assets/stadiums/s" + stadiumid.ToString( ) + "_" + env.ToString( );
		}

		/// <summary>
		/// Reads the .big file under the preview base name, whereas the setters import by the "s#_"
		/// pattern and the id.
		/// </summary>
		public Bitmap GetPreview( int env )
		{
			string prefix = this.PreviewBaseFileName( env );
			string prefixBig = prefix + ".big";
			return CM07.GetBmpFromGui( prefixBig );
		}

		public bool SetPreview( Bitmap bitmap, int env )
		{
			return CM07.ImportBmpIntoGui( "s#_" + env.ToString( ), m_stadiumid, bitmap, "data/gui/assets/stadiums/" );
		}

		public bool SetPreview( Fsh fsh, int env )
		{
			return CM07.ImportFshIntoGui( "s#_" + env.ToString( ), m_stadiumid, fsh, "data/gui/assets/stadiums/" );
		}

		public void DeletePreview( int env )
		{
			string filename = "data/gui/assets/stadiums/s" + m_stadiumid.ToString( ) + "_" + env.ToString( ) + ".big";
			CM07.DeleteFileFromGui( filename );
		}

		public string IconBaseFileName( )
		{
			return "data/gui/assets/icons/stadium/s" + m_stadiumid.ToString( );
		}

		public static string IconBaseFileName( int stadiumid )
		{
			return "data/gui/assets/icons/stadium/s" + stadiumid.ToString( );
		}
		public static string TagFileName( int stadiumid, int env )
		{
			return "tag-" + stadiumid.ToString( ) + "-" + env.ToString( ) + ".loc";
		}

		public static string SleFileName( int stadiumid, int env )
		{
			return "sle-" + stadiumid.ToString( ) + "-" + env.ToString( ) + ".loc";
		}

		public static string EffFileName( int stadiumid, int env )
		{
			return "eff-" + stadiumid.ToString( ) + "-" + env.ToString( ) + ".txt";
		}

		public static string CollFileName( int stadiumid, int env )
		{
			return "coll-" + stadiumid.ToString( ) + "-" + env.ToString( ) + ".bin";
		}

		public string TagFileName( int env )
		{
			return TagFileName( this.m_stadiumid, env );
		}

		public string SleFileName( int env )
		{
			return SleFileName( this.m_stadiumid, env );
		}

		public string EffFileName( int env )
		{
			return EffFileName( this.m_stadiumid, env );
		}

		public string CollFileName( int env )
		{
			return CollFileName( this.m_stadiumid, env );
		}

		public Bitmap GetIcon( )
		{
			string basefile = this.IconBaseFileName( ) + ".big";
			return CM07.GetBmpFromGui( basefile );
		}

		public bool SetIcon( Bitmap bitmap )
		{
			return CM07.ImportBmpIntoGui( "s#", m_stadiumid, bitmap, "data/gui/assets/icons/stadium/" );
		}

		public bool SetIcon( Fsh fsh )
		{
			return CM07.ImportFshIntoGui( "s#", m_stadiumid, fsh, "data/gui/assets/icons/stadium/" );
		}

		public void DeleteIcon( )
		{
			string filename = "data/gui/assets/icons/stadium/s" + m_stadiumid.ToString( ) + ".big";
			CM07.DeleteFileFromGui( filename );
		}

		/// <summary>
		/// Writes extension 0 and, in UCL07 mode for environments 0 and 3, also extension 1 from
		/// the same Fsh. Because of &amp;&amp;, a failed first import skips the second and the
		/// method returns false.
		/// </summary>
		public bool SetTexture( Fsh fsh, int env )
		{
			bool ok;
			string texture_name = this.GetTextureName( env, CM07.m_IsUCL07, 0 );
			ok = CM07.ImportFshIntoZdataAs( fsh, texture_name );
			if ( CM07.m_IsUCL07 )
			{
				if ( env == 0 || env == 3 )
				{
					texture_name = this.GetTextureName( env, CM07.m_IsUCL07, 1 );
					ok = ok && CM07.ImportFshIntoZdataAs( fsh, texture_name );
				}
			}
			return ok;
		}

		/// <summary>
		/// Imports an outside model file under this stadium's model name for the given model and
		/// environment.
		/// </summary>
		public bool SetModel( string modelFileName, int model, int env )
		{
			string model_name = this.GetModelName( model, env );
			return CM07.ImportFileIntoZdataAs( modelFileName, model_name, false, true );
		}


		public string BackgroundBaseFileName( int env )
		{
			return "data/gui/loading/bg/lb" + this.m_stadiumid.ToString( ) + "_" + env.ToString( );
		}

		/// <summary>
		/// Builds the same path as BackgroundBaseFileName plus ".big".
		/// </summary>
		public Bitmap GetBackground( int env )
		{
			string prefix = "lb" + this.m_stadiumid.ToString( ) + "_" + env.ToString( );
			string prefixBig = "data/gui/loading/bg/" + prefix + ".big";
			return CM07.GetBmpFromGui( prefixBig );
		}

		public bool SetBackground( Bitmap bitmap, int env )
		{
			return CM07.ImportBmpIntoGui( "lb#_" + env.ToString( ), m_stadiumid, bitmap, "data/gui/loading/bg/" );
		}

		public bool SetBackground( Fsh fsh, int env )
		{
			return CM07.ImportFshIntoGui( "lb#_" + env.ToString( ), m_stadiumid, fsh, "data/gui/loading/bg/" );
		}

		public void DeleteBackground( int env )
		{
			string filename = this.BackgroundBaseFileName( env ) + ".big";
			CM07.DeleteFileFromGui( filename );
		}

		public static string BackgroundBaseFileName( int stadiumid, int env )
		{
			return "data/gui/loading/bg/lb" + stadiumid.ToString( ) + "_" + env.ToString( );
		}
	}

	public class StadiumList : System.Collections.ArrayList
	{
		private StadiumComparer s_StadiumComparer = new StadiumComparer( );

		public StadiumList( DbFile fifaDbFile, DbFile langDbFile )
		{
			Table fifaStadiums = fifaDbFile.Table[TI.stadiums];
			Table langTable = langDbFile.Table[TI.lang];
			// Rows are added in table order, then sorted by id for the binary search.
			this.Capacity = fifaStadiums.NRecords;
			for ( int rec = 0; rec < fifaStadiums.NRecords; rec++ )
			{
				Record r = fifaStadiums.Records[rec];
				Stadium stadium = new Stadium( r );
				stadium.m_LocalName = FifaUtil.GetStadiumName( langTable, stadium.m_stadiumid );
				this.Add( stadium );
			}
			this.Sort( s_StadiumComparer );
		}

		/// <summary>
		/// Finds the stadium by binary search, using a throwaway stadium as the key, and returns
		/// null when the id is absent. This is only valid while the list is sorted by id, which
		/// every method here that adds to the list restores.
		/// </summary>
		public Stadium SearchStadium( int stadiumid )
		{
			Stadium fakeStadium = new Stadium( stadiumid );
			int idx = this.BinarySearch( fakeStadium, s_StadiumComparer );
			if ( idx < 0 ) return null;
			return (Stadium)this[idx];
		}

		public void LoadHomeTeam( )
		{
			foreach ( Stadium stadium in this )
			{
				stadium.SearchHomeTeam( );
			}
		}

		/// <summary>
		/// Sorting first means the rows are written in ascending id order, and the table is resized
		/// to the list size.
		/// </summary>
		public void Save( DbFile fifaDbFile, DbFile langDbFile )
		{
			Table fifaStadiumsT = fifaDbFile.Table[TI.stadiums];
			fifaStadiumsT.ResizeRecords( this.Count );
			Table langTable = langDbFile.Table[TI.lang];
			this.Sort( s_StadiumComparer );
			int rec = 0;
			foreach ( Stadium stadium in this )
			{
				Record r = fifaStadiumsT.Records[rec++];
				stadium.SaveStadium( r );
				stadium.SaveLangTable( langTable );
			}
		}

		/// <summary>
		/// Returns the lowest free id from 1 to 511, or -1 when all of them are in use.
		/// </summary>
		private int GetNewId( )
		{
			int newid = -1;
			for ( int id = 1; id < 512; id++ )
			{
				if ( this.SearchStadium( id ) == null )
				{
					newid = id;
					break;
				}
			}
			return newid;
		}

		/// <summary>
		/// New stadiums take the lowest free id, so ids freed by deletion are reused, lowest first.
		/// Returns null when no id is free.
		/// </summary>
		public Stadium AddNewStadium( )
		{
			int newid = GetNewId( );
			if ( newid < 0 ) return null;
			Stadium stadium = new Stadium( newid );
			this.Add( stadium );
			this.Sort( s_StadiumComparer );
			return stadium;
		}

		/// <summary>
		/// Removes only the list entry. The table row disappears on the next Save, and the asset
		/// files are not touched here.
		/// </summary>
		public void DeleteStadium( Stadium stadium )
		{
			this.Remove( stadium );
			this.Sort( s_StadiumComparer );
		}

		/// <summary>
		/// Clone copies the asset files before the new stadium joins the list. Returns null when no
		/// id is free, in which case nothing is copied.
		/// </summary>
		public Stadium AddClone( Stadium stadium )
		{
			int newid = GetNewId( );
			if ( newid < 0 ) return null;
			Stadium newstadium = stadium.Clone( newid );
			this.Add( newstadium );
			this.Sort( s_StadiumComparer );
			return newstadium;
		}

		/// <summary>
		/// Returns the first stadium whose table name or localized name equals the given name, or
		/// null.
		/// </summary>
		public Stadium FitStadium( string name, int id )
		{
			foreach ( Stadium stadium in this )
			{
				if ( stadium.m_name == name || stadium.m_LocalName == name )
					return stadium;
			}
			return null;
		}
	}

	/// <summary>
	/// Orders stadiums by ascending id, which both Sort and BinarySearch rely on.
	/// </summary>
	public class StadiumComparer : System.Collections.IComparer
	{
		int System.Collections.IComparer.Compare( object x, object y )
		{
			return ( (Stadium)x ).m_stadiumid - ( (Stadium)y ).m_stadiumid;
		}
	}
}

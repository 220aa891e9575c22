/*
 * Keeps career sponsors in memory. Each Sponsor mirrors one row of the career_sponsors table,
 * which holds a key and six int fields, while its name and description live in the lang table
 * under separate name and description ids. SponsorList builds the objects from both tables and
 * hands out free ids when a sponsor is added. On Save it resizes the sponsor table to the list and
 * writes every sponsor back in list order. Lookups by id use a binary search, so they rely on the
 * list being ordered by sponsor id.
 */
using System;
using System.Drawing;
using FifaFileLibrary07;

namespace CreationMaster07
{
	public class Sponsor
	{
		public int m_sponsorid;
		public int m_assetid;
		public int m_nameid;
		public int m_descid;
		public int m_country;
		public int m_teamprestige_min;
		public int m_teamprestige_max;

		public string m_Name;
		public string m_Description;

		public override string ToString( )
		{
			return m_Name;
		}

		public string DatabaseString( )
		{
			return this.ToString( );
		}

		/// <summary>
		/// Name and description ids stay 0 here, and AddNewSponsor assigns them. SearchSponsor also
		/// builds throwaway instances with this constructor to use as search keys.
		/// </summary>
		public Sponsor( int sponsorid )
		{
			m_sponsorid = sponsorid;
			// A new sponsor's asset id is one below its id, so sponsor 5 gets the logo base
			// "data/gui/assets/sponsors/spnsr4".
			m_assetid = sponsorid - 1;
			m_Name = "Sponsor Name " + m_sponsorid.ToString( );
			m_Description = "Sponsor Description " + m_sponsorid.ToString( );
			m_country = 0;
			m_teamprestige_min = 0;
			m_teamprestige_max = 20;
		}

		/// <summary>
		/// Field layout of the record: 0 asset, 1 name id, 2 description id, 3 country, 4 and 5
		/// minimum and maximum team prestige. The name and description are left null here, and the
		/// SponsorList constructor fills them from the lang table.
		/// </summary>
		public Sponsor( Record r )
		{
			m_sponsorid = r.KeyField[0];
			m_assetid = r.GetAndCheckIntField( 0 );
			m_nameid = r.GetAndCheckIntField( 1 );
			m_descid = r.GetAndCheckIntField( 2 );
			m_country = r.GetAndCheckIntField( 3 );
			m_teamprestige_min = r.GetAndCheckIntField( 4 );
			m_teamprestige_max = r.GetAndCheckIntField( 5 );
		}

		/// <summary>
		/// Refreshes only the country and the prestige range (fields 3 to 5), keeping the ids, the
		/// asset and the text.
		/// </summary>
		public void Fill( Record r )
		{
			m_country = r.GetAndCheckIntField( 3 );
			m_teamprestige_min = r.GetAndCheckIntField( 4 );
			m_teamprestige_max = r.GetAndCheckIntField( 5 );
		}

		public string LogoBaseFileName( )
		{
			return "data/gui/assets/sponsors/spnsr" + m_assetid.ToString( );
		}

		public static string LogoBaseFileName( int assetid )
		{
			return "data/gui/assets/sponsors/spnsr" + assetid.ToString( );
		}
		public Bitmap GetLogo( )
		{
			string basefile = this.LogoBaseFileName( ) + ".big";
			return CM07.GetBmpFromGui( basefile );
		}

		public bool SetLogo( Bitmap bitmap )
		{
			return CM07.ImportBmpIntoGui( "spnsr#", m_assetid, bitmap, "data/gui/assets/sponsors/" );
		}

		public void DeleteLogo( )
		{
			string filename = "data/gui/assets/sponsors/spnsr" + m_assetid.ToString( ) + ".big";
			CM07.DeleteFileFromGui( filename );
		}

		/// <summary>
		/// Writes the same field indices that the Record constructor reads, so a load and save
		/// keeps each value in its own field.
		/// </summary>
		public void SaveSponsor( Record r )
		{
			r.KeyField[0] = m_sponsorid;
			r.IntField[0] = m_assetid;
			r.IntField[3] = m_country;
			r.IntField[2] = m_descid;
			r.IntField[1] = m_nameid;
			r.IntField[5] = m_teamprestige_max;
			r.IntField[4] = m_teamprestige_min;
		}

		/// <summary>
		/// Text is written under this sponsor's own name and description ids, not under its sponsor
		/// id.
		/// </summary>
		public void SaveLangTable( Table langTable )
		{
			FifaUtil.SetSponsorName( langTable, m_nameid, m_Name );
			FifaUtil.SetSponsorDescription( langTable, m_descid, m_Description );
		}
	}

	public class SponsorList : System.Collections.ArrayList
	{
		private SponsorComparer s_SponsorComparer = new SponsorComparer( );

		public SponsorList( DbFile fifaDbFile, DbFile langDbFile )
		{
			Table fifaSponsors = fifaDbFile.Table[TI.career_sponsors];
			Table langTable = langDbFile.Table[TI.lang];
			this.Capacity = fifaSponsors.NRecords + 100;
			for ( int rec = 0; rec < fifaSponsors.NRecords; rec++ )
			{
				Record r = fifaSponsors.Records[rec];
				Sponsor sponsor = new Sponsor( r );
				sponsor.m_Name = FifaUtil.GetSponsorName( langTable, sponsor.m_nameid );
				sponsor.m_Description = FifaUtil.GetSponsorDescription( langTable, sponsor.m_descid );
				this.Add( sponsor );
			}
		}

		/// <summary>
		/// Finds the sponsor by binary search, using a throwaway sponsor as the key, and returns
		/// null when no sponsor has that id. This is only correct while the list is sorted in
		/// ascending id order.
		/// </summary>
		public Sponsor SearchSponsor( int sponsorid )
		{
			Sponsor fakeSponsor = new Sponsor( sponsorid );
			int idx = this.BinarySearch( fakeSponsor, s_SponsorComparer );
			if ( idx < 0 ) return null;
			return (Sponsor)this[idx];
		}

		/// <summary>
		/// The table size follows the list, so removed sponsors lose their rows and new ones gain
		/// rows.
		/// </summary>
		public void Save( DbFile fifaDbFile, DbFile langDbFile )
		{
			Table fifaSponsorsT = fifaDbFile.Table[TI.career_sponsors];
			Table langTable = langDbFile.Table[TI.lang];
			fifaSponsorsT.ResizeRecords( this.Count );
			int rec = 0;
			foreach ( Sponsor sponsor in this )
			{
				Record r = fifaSponsorsT.Records[rec++];
				sponsor.SaveSponsor( r );
				sponsor.SaveLangTable( langTable );
			}
		}

		/// <summary>
		/// Returns the lowest id, from 1 up to one past the table's declared maximum for the key,
		/// that no sponsor uses, or -1 if all are taken. With a maximum of 30, ids 1 to 31 are
		/// tried.
		/// </summary>
		private int GetNewId( )
		{
			int newid = -1;
			int maxval = CM07.m_FifaDbFile.Table[TI.career_sponsors].TableDescriptor.MaxValues[0];
			maxval++;
			for ( int id = 1; id <= maxval; id++ )
			{
				if ( this.SearchSponsor( id ) == null )
				{
					newid = id;
					break;
				}
			}
			return newid;
		}

		/// <summary>
		/// Finds the first id in 11000 to 11099 that no sponsor uses as a name id, with a linear
		/// scan for each candidate. Returns -1 when all 100 are taken.
		/// </summary>
		private int GetNewNameId( )
		{
			int newid = -1;
			for ( int id = 11000; id < 11100; id++ )
			{
				bool good = true;
				foreach ( Sponsor sponsor in this )
				{
					if ( sponsor.m_nameid == id )
					{
						good = false;
						break;
					}
				}
				if ( good )
				{
					newid = id;
					break;
				}
			}
			return newid;
		}

		/// <summary>
		/// Runs the same scan over 11100 to 11199 for description ids.
		/// </summary>
		private int GetNewDescId( )
		{
			int newid = -1;
			for ( int id = 11100; id < 11200; id++ )
			{
				bool good = true;
				foreach ( Sponsor sponsor in this )
				{
					if ( sponsor.m_descid == id )
					{
						good = false;
						break;
					}
				}
				if ( good )
				{
					newid = id;
					break;
				}
			}
			return newid;
		}

		/// <summary>
		/// All three ids are found before anything is added, so a null result leaves the list
		/// unchanged. The sort keeps SearchSponsor's binary search valid.
		/// </summary>
		public Sponsor AddNewSponsor( )
		{
			int newid = GetNewId( );
			if ( newid < 0 ) return null;
			int newnameid = GetNewNameId( );
			if ( newnameid < 0 ) return null;
			int newdescid = GetNewDescId( );
			if ( newdescid < 0 ) return null;
			Sponsor sponsor = new Sponsor( newid );
			sponsor.m_nameid = newnameid;
			sponsor.m_descid = newdescid;
			this.Add( sponsor );
			this.Sort( s_SponsorComparer );
			return sponsor;
		}

		/// <summary>
		/// Removes only the list entry. The table row goes on the next Save, and the logo and lang
		/// text are not touched here.
		/// </summary>
		public void DeleteSponsor( Sponsor sponsor )
		{
			this.Remove( sponsor );
		}

		/// <summary>
		/// Linear search that returns the first sponsor with the given id, or null.
		/// </summary>
		public Sponsor FitSponsor( string name, int id )
		{
			foreach ( Sponsor sponsor in this )
			{
				if ( sponsor.m_sponsorid == id )
					return sponsor;
			}
			return null;
		}

		/// <summary>
		/// Orders sponsors by ascending id, which both Sort and BinarySearch rely on.
		/// </summary>
		public class SponsorComparer : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare( object x, object y )
			{
				return ( (Sponsor)x ).m_sponsorid - ( (Sponsor)y ).m_sponsorid;
			}
		}
	}
}

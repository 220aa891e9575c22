/*
 * Loads referees and referee kits from the database file, keeps them in memory for editing, and
 * writes them back. RefereeList reads the referees table and sorts it by referee id using
 * RefereeComparer. It then applies the referee-country link table through a binary search and
 * collects the team kits whose second key is 5. Each Referee builds its head model and texture
 * file names from its head id, and reads or replaces those files through CM07. Saving sorts the
 * list again, writes both referee tables row by row, and appends the kits to the team kit table.
 */
using System;
using System.Collections;
using FifaFileLibrary07;

namespace CreationMaster07
{
  public class Referee
  {
    // Fields read in from files.
    public int m_refereeid;
    public string m_firstname;
    public string m_surname;
    public int m_refereeheadid;
    public bool m_isinternationalreferee;
    public int m_nationality;       // ShortCountryName
    /// <summary>
    /// Fill and SearchCountry set this from m_nationality. Loading the country link table can later
    /// point it at another country without changing m_nationality, and SaveCountryLink prefers this
    /// id when it is set.
    /// </summary>
    public Country m_Country;       // derived from nationality

    /// <summary>
    /// These cached names are rebuilt by Fill, InitNewReferee and Clone. The non-static name
    /// methods below instead recompute the names from m_refereeheadid on every call.
    /// </summary>
    public string m_HeadModelFileName;
    public string m_HairTextureFileName;
    public string m_FaceTextureFileName;
    public bool m_IsSpecificPhoto = false;

    public int m_facetypeid;
    public int m_haircolorid;
    public int m_hairtypeid;
    public int m_facialhairstyleid;
    public int m_lowmedhairtypeid;

    public override string ToString()
    {
      // For a new referee with id 12 and no first name, this gives "Referee 12 ", because a null
      // string concatenates as empty.
      return m_surname + " " + m_firstname;
    }

    public string DatabaseString()
    {
      return ToString();
    }

    /// <summary>
    /// SearchReferee also uses this constructor with head id 0 to build a throwaway probe, since
    /// the comparer reads only m_refereeid.
    /// </summary>
    public Referee(int refereeid, int headid) // Constructor used when adding a new referee.
    {
      m_refereeid = refereeid;
      m_refereeheadid = headid;
      InitNewReferee();
    }

    public string FaceTextureFileName()
    {
      // For example, head id -1000 gives "t21__-1000_0_0.fsh".
      return "t21__" + m_refereeheadid.ToString() + "_0_0.fsh";
    }

    public string HairTextureFileName()
    {
      return "t22__" + m_refereeheadid.ToString() + "_0.fsh";
    }

    public string HeadModelFileName()
    {
      return "m228__" + m_refereeheadid.ToString() + ".o";
    }

    /// <summary>
    /// The first name stays null and the surname becomes "Referee &lt;id&gt;". All appearance ids
    /// are set to 1 except the low/medium hair type, which is 5.
    /// </summary>
    public void InitNewReferee()
    {
      m_HeadModelFileName = "m228__" + m_refereeheadid.ToString() + ".o";
      m_HairTextureFileName = "t22__" + m_refereeheadid.ToString() + "_0.fsh";
      m_FaceTextureFileName = "t21__" + m_refereeheadid.ToString() + "_0_0.fsh";
      m_surname = "Referee " + m_refereeid.ToString();
      m_facetypeid = 1;
      m_haircolorid = 1;
      m_hairtypeid = 1;
      m_facialhairstyleid = 1;
      m_lowmedhairtypeid = 5;

      m_nationality = 0; // should be first of list in CountryList.
      SearchCountry();
    }

    /// <summary>
    /// Looks up m_nationality. If it is not found, it falls back to the first country in the list
    /// and adopts that country's id. If the list is empty, it sets 0 and leaves m_Country null.
    /// </summary>
    public void SearchCountry()
    {
      m_Country = CM07.m_CountryList.SearchCountry(m_nationality);
      if(m_Country == null)
      {
        if(CM07.m_CountryList.Count > 0)
        {
          m_Country = (Country)CM07.m_CountryList[0];
          m_nationality = m_Country.m_countryid;
        }
        else
          m_nationality = 0;

      }
    }
    /// <summary>
    /// Key 0 is the referee id and int field 0 is the head id. Fill reads the remaining fields, and
    /// SaveReferee writes all of them back at the same positions.
    /// </summary>
    public Referee(Record r)
    {
      m_refereeid = r.KeyField[0];
      m_refereeheadid = r.GetAndCheckIntField(0);
      Fill(r);
    }

    public void Fill(Record r)
    {
      m_firstname = r.StringField[0];
      m_surname = r.StringField[1];
      // Any nonzero value counts as international, and saving writes back 1 or 0.
      m_isinternationalreferee = r.GetAndCheckIntField(1) != 0;
      m_nationality = r.GetAndCheckIntField(2);
      // An unknown nationality is reset to 0 and looked up again. If 0 is also missing, m_Country
      // stays null.
      m_Country = CM07.m_CountryList.SearchCountry(m_nationality);
      if(m_Country == null)
      {
	m_nationality = 0;
	m_Country = CM07.m_CountryList.SearchCountry(m_nationality);
      }

      m_HeadModelFileName = "m228__" + m_refereeheadid.ToString() + ".o";
      m_HairTextureFileName = "t22__" + m_refereeheadid.ToString() + "_0.fsh";
      m_FaceTextureFileName = "t21__" + m_refereeheadid.ToString() + "_0_0.fsh";
      m_facetypeid = r.GetAndCheckIntField(3);
      m_haircolorid = r.GetAndCheckIntField(4);
      m_hairtypeid = r.GetAndCheckIntField(5);
      if(m_facialhairstyleid == 0)
	m_facialhairstyleid = 1;
      m_facialhairstyleid = r.GetAndCheckIntField(6);
      m_lowmedhairtypeid = r.GetAndCheckIntField(7);
    }

    public Referee Clone(int refereeid, int headid)
    {
      // MemberwiseClone makes a shallow copy, so the clone shares the same Country object and
      // keeps the first name, nationality and appearance ids. Only the id, head id, surname and
      // cached file names are replaced.
      Referee r = (Referee)this.MemberwiseClone();
      r.m_refereeid = refereeid;
      r.m_refereeheadid = headid;
      r.m_surname = "Referee " + r.m_refereeid.ToString();

      r.m_HeadModelFileName = "m228__" + r.m_refereeheadid.ToString() + ".o";
      r.m_HairTextureFileName = "t22__" + r.m_refereeheadid.ToString() + "_0.fsh";
      r.m_FaceTextureFileName = "t21__" + r.m_refereeheadid.ToString() + "_0_0.fsh";

      return r;
    }

    /// <summary>
    /// These static overloads build the same names as the instance methods, but for any head id.
    /// </summary>
    public static string HeadModelFileName(int refereeheadid)
    {
      return "m228__" + refereeheadid.ToString() + ".o";
    }

    public static string HairTextureFileName(int refereeheadid)
    {
      return "t22__" + refereeheadid.ToString() + "_0.fsh";
    }

    public static string FaceTextureFileName(int refereeheadid)
    {
      return "t21__" + refereeheadid.ToString() + "_0_0.fsh";
    }

    public System.Drawing.Bitmap GetFaceTexture()
    {
      // This reads the cached name, so it follows the head id that was set at load, creation or
      // clone time.
      return CM07.GetBmpFromZdata(m_FaceTextureFileName,0);
    }

    public FifaFile GetHeadModel()
    {
      FifaFile file = CM07.GetFileFromZdata(m_HeadModelFileName);
      return file;
    }

    public bool SetHeadModel(string fileName)
    {
      // Imports the given file under the model name built from the current head id and returns the
      // import's result.
      return CM07.ImportFileIntoZdataAs(fileName,HeadModelFileName(m_refereeheadid),false,true);
    }

    public System.Drawing.Bitmap GetHairTexture()
    {
      return CM07.GetBmpFromZdata(m_HairTextureFileName,0);
    }

    public System.Drawing.Bitmap SetHairTexture(System.Drawing.Bitmap bitmap)
    {
      // Passes a name pattern together with the head id rather than the cached file name. Returns
      // the same bitmap on success and null otherwise.
      if(CM07.ImportBmpIntoZdata("t22__#_0.fsh",m_refereeheadid,bitmap))
        return bitmap;
      return null;
    }

    public bool SetHairTexture(Fsh fsh)
    {
      return CM07.ImportFshIntoZdataAs(fsh,m_HairTextureFileName);
    }

    public System.Drawing.Bitmap SetFaceTexture(System.Drawing.Bitmap bitmap)
    {
      if(CM07.ImportBmpIntoZdata("t21__#_0_0.fsh",m_refereeheadid,bitmap))
        return bitmap;
      return null;
    }

    public bool SetFaceTexture(Fsh fsh)
    {
      return CM07.ImportFshIntoZdataAs(fsh,m_FaceTextureFileName);
    }

    public void SaveReferee(Record r)
    {
      // Writes every position that the Record constructor and Fill read, so loading and then
      // saving round-trips these fields.
      r.KeyField[0] = m_refereeid;
      r.StringField[0] = m_firstname;
      r.StringField[1] = m_surname;
      r.IntField[0] = m_refereeheadid;
      r.IntField[1] = m_isinternationalreferee ? 1 : 0;
      r.IntField[2] = m_nationality;
      r.IntField[3] = m_facetypeid;
      r.IntField[4] = m_haircolorid;
      r.IntField[5] = m_hairtypeid;
      r.IntField[6] = m_facialhairstyleid;
      r.IntField[7] = m_lowmedhairtypeid;
    }

    /// <summary>
    /// The second key is the id of m_Country, or m_nationality when m_Country is null.
    /// </summary>
    public void SaveCountryLink(Record r)
    {
      r.KeyField[0] = m_refereeid;
      r.KeyField[1] = (m_Country != null) ? m_Country.m_countryid : m_nationality;
    }
  } // Class Referee.

  public class RefereeList : ArrayList
  {
    /// <summary>
    /// Holds at most 16 kits. m_NRefereeKits counts the filled slots, and loading stops once all of
    /// them are used.
    /// </summary>
    public Kit[] m_RefereeKits = new Kit[16];
    public int m_NRefereeKits;  // number of referee kits
    private RefereeComparer s_RefereeComparer = new RefereeComparer();

    public RefereeList()
    {
    }

    public RefereeList(DbFile fifaDbFile)
    {
      Table table = fifaDbFile.Table[TI.referees];
      // Leaves room for 100 additions beyond the loaded rows before the list has to grow.
      this.Capacity = table.NRecords + 100;
      for(int n = 0; n < table.NRecords; n++)
      {
	Record r = table.Records[n];
	Referee referee = new Referee(r);
	this.Add(referee);
      }
      // Sorting must happen before the link loop below, because SearchReferee depends on binary
      // search.
      this.Sort(s_RefereeComparer);

      table = fifaDbFile.Table[TI.refereecountrylinks];
      for(int k = 0; k < table.NRecords; k++)
      {
	Record r = table.Records[k];
	int refereeid = r.KeyField[0];
	Referee referee = SearchReferee(refereeid);
	// Links to unknown referee ids are skipped. A matched link replaces m_Country, with null if
	// the country is unknown, while m_nationality keeps the value from the referees table.
	if(referee != null)
	{
	  int countryid = r.KeyField[1];
	  referee.m_Country = CM07.m_CountryList.SearchCountry(countryid);
	}
      }

      table = fifaDbFile.Table[TI.teamkits];
      for(int n = 0; n < table.NRecords; n++)
      {
	Record r = table.Records[n];
	// Only kits whose second key is 5 are taken as referee kits.
	if(r.KeyField[1] == 5)
	{
	  Kit kit = new Kit(r);
	  m_RefereeKits[m_NRefereeKits++] = kit;
	  if(m_NRefereeKits >= m_RefereeKits.Length)
	    break;
	}

      }
    }

    /// <summary>
    /// BinarySearch only works while the list is sorted by m_refereeid. Loading, Add and Sort keep
    /// that order.
    /// </summary>
    public Referee SearchReferee(int refereeid)
    {
      // Only the id of this probe is compared. Building it still runs InitNewReferee, including a
      // country lookup.
      Referee sr_ref = new Referee(refereeid,0);
      int i_ref = this.BinarySearch(sr_ref, s_RefereeComparer);
      // BinarySearch returns a negative value when the id is absent.
      if(i_ref < 0)
	return null;
      return (Referee)this[i_ref];
    }

    public void Save(DbFile fifaDbFile)
    {
      // Adjust nr of records.
      Table t_ref = fifaDbFile.Table[TI.referees];
      // Both tables are resized to the list count first so that rows 0 to Count-1 exist. After the
      // sort, row i of each table holds referee i.
      t_ref.ResizeRecords(this.Count);
      Table t_ref_countr = fifaDbFile.Table[TI.refereecountrylinks];
      t_ref_countr.ResizeRecords(this.Count);
      this.Sort(s_RefereeComparer);
      int i = 0;
      foreach(Referee r in this)
      {
        Record records = t_ref.Records[i];
        Record record2 = t_ref_countr.Records[i];
        r.SaveReferee(records);
        r.SaveCountryLink(record2);
        i++;
      }

      Table t_kits = fifaDbFile.Table[TI.teamkits];
      // Kits are appended after the existing team kit rows. For example, with 200 rows and 3 kits,
      // the table grows to 203 rows and the kits fill rows 200 to 202.
      int start = t_kits.NRecords;
      t_kits.ResizeRecords(start + m_NRefereeKits);
      for(int i_kit = 0; i_kit < m_NRefereeKits; i_kit++)
      {
        Record r = t_kits.Records[start + i_kit];
        m_RefereeKits[i_kit].SaveKit(r);
      }
    }

    private int GetNewId()
    {
      int id = -1;

      // Tries ids 10 through 110 in order, using a binary search for each. Returns -1 when all 101
      // ids are taken.
      for(int i = 10; i <= 110; i++)
      {
        Referee t = SearchReferee(i);
        if(t == null)
        {
          id = i;
          break;
        }
      }

      return id;
    }
    
    private int GetNewRefereeHeadId()
    {
      int id = 1;
      // Walks head ids down from -1000 to -1100 and takes the first one no referee uses; for
      // example, with -1000 and -1001 in use it returns -1002. Returns 1, which callers treat as
      // failure, when all are taken.
      for(int i = -1000; i >= -1100; i--)
      {
	bool found=false;
        foreach(Referee t in this)
        {
	  if(i == t.m_refereeheadid)
	  {
	    found = true;
            break;
	  }
        }
	if(found)
	  continue;
          id = i;
	  break;
      }

      return id;
    }


    public Referee AddClone(Referee referee)
    {
      int newrrefereeid = GetNewId();
      int newrefereeheadid = GetNewRefereeHeadId();
      // If either generator fails, no referee is created and null is returned.
      if((newrrefereeid < 0) || (newrefereeheadid > 0))
        return null;
      Referee r = referee.Clone(newrrefereeid, newrefereeheadid);
      this.Add(r);
      // Re-sorting after Add keeps SearchReferee valid.
      this.Sort(s_RefereeComparer);
      return r;
    }

    public Referee AddNewReferee()
    {
      int newrrefereeid = GetNewId();
      int newrefereeheadid = GetNewRefereeHeadId();
      if((newrrefereeid < 0) || (newrefereeheadid > 0))
        return null;
      Referee r = new Referee(newrrefereeid,newrefereeheadid);
      this.Add(r);
      this.Sort(s_RefereeComparer);
      return r;
    }

    public void DeleteReferee(Referee referee)
    {
      // Removal keeps the remaining elements in order, so no re-sort is needed.
      this.Remove(referee);
    }

    public Referee FitReferee(string name, int id)
    {
      // A linear scan against the "surname firstname" form that returns the first match, or null.
      foreach(Referee t in this)
      {
	if(t.ToString() == name)
	{
	  return t;
	}
      }
      return null;
    }
  }

  /// <summary>
  /// Class that compares two refereess, for sorting and search.
  /// </summary>
  public class RefereeComparer : IComparer
  {
    int IComparer.Compare(object x, object y)
    {
      Referee r1 = (Referee)x;
      Referee r2 = (Referee)y;
      // The sign of the difference gives ascending id order. For example, ids 12 and 30 give -18,
      // so 12 sorts first.
      return r1.m_refereeid - r2.m_refereeid;
    } // IComparer.Compare.

  } // class RefereeComparer.
} // namespace CreationMaster07

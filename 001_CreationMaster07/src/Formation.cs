using System.Collections;
using FifaFileLibrary07;

namespace CreationMaster07
{
	/// <summary>A formation: its name and the roles of the eleven starters (position 1 to 11).</summary>
	public class Formation
	{
		public int m_formationid;
		public string m_formationname;
		public ERole[] Roles = new ERole[11];
		// Positions 12 and 13 of the record, kept as read.
		public int[] m_OtherPositions = new int[2];

		/// <summary>A new formation: a keeper, four defenders, four midfielders and two strikers.</summary>
		public Formation(int formationid)
		{
			m_formationid = formationid;
			m_formationname = "Formation " + formationid.ToString();
			Roles = new ERole[] { ERole.Goalkeeper, ERole.Right_Back, ERole.Right_Central_Back, ERole.Left_Central_Back,
				ERole.Left_Back, ERole.Right_Midfielder, ERole.Right_Central_Midfielder, ERole.Left_Central_Midfielder,
				ERole.Left_Midfielder, ERole.Right_Striker, ERole.Left_Striker };
		}

		public Formation(Record r)
			: this(r.KeyField[0])
		{
			Fill(r);
		}

		public override string ToString()
		{
			return m_formationname;
		}

		public void Fill(Record r)
		{
			m_formationname = r.StringField[0];
			for (int i = 0; i < 11; i++)
				Roles[i] = (ERole)r.GetAndCheckIntField(i);
			m_OtherPositions[0] = r.IntField[11];
			m_OtherPositions[1] = r.IntField[12];
		}

		public void SaveFormation(Record r)
		{
			r.KeyField[0] = m_formationid;
			r.StringField[0] = m_formationname;
			for (int i = 0; i < 11; i++)
				r.IntField[i] = (int)Roles[i];
			r.IntField[11] = m_OtherPositions[0];
			r.IntField[12] = m_OtherPositions[1];
		}
	}

	/// <summary>Every formation, sorted by id.</summary>
	public class FormationList : ArrayList
	{
		private FormationComparer s_FormationComparer = new FormationComparer();

		public FormationList(DbFile fifaDbFile)
		{
			Table table = fifaDbFile.Table[TI.formations];
			for (int i = 0; i < table.NRecords; i++)
				Add(new Formation(table.Records[i]));
			Sort(s_FormationComparer);
		}

		public Formation SearchFormation(int formationid)
		{
			int index = BinarySearch(new Formation(formationid), s_FormationComparer);
			return index < 0 ? null : (Formation)this[index];
		}

		/// <summary>A formation with the lowest free id from 0 to 999, or null.</summary>
		public Formation AddNewFormation()
		{
			for (int i = 0; i < 1000; i++)
				if (SearchFormation(i) == null)
				{
					Formation formation = new Formation(i);
					Add(formation);
					Sort(s_FormationComparer);
					return formation;
				}
			return null;
		}

		/// <summary>Teams that played the formation take the first one left.</summary>
		public void DeleteFormation(Formation formation)
		{
			Remove(formation);
			foreach (Team team in CM07.m_TeamList)
				if (team.m_Formation == formation && Count > 0)
				{
					team.m_Formation = (Formation)this[0];
					team.m_formationid = team.m_Formation.m_formationid;
				}
		}

		/// <summary>The first formation of that name; the id is not used.</summary>
		public Formation FitFormation(string name, int id)
		{
			foreach (Formation f in this)
				if (f.m_formationname == name)
					return f;
			return null;
		}

		public void Save(DbFile fifaDbFile)
		{
			Sort(s_FormationComparer);
			Table table = fifaDbFile.Table[TI.formations];
			table.ResizeRecords(Count);
			for (int i = 0; i < Count; i++)
				((Formation)this[i]).SaveFormation(table.Records[i]);
		}
	}

	/// <summary>Orders formations by ascending id.</summary>
	public class FormationComparer : IComparer
	{
		int IComparer.Compare(object x, object y)
		{
			return ((Formation)x).m_formationid - ((Formation)y).m_formationid;
		}
	}
}

/*
 * Loads the rewards table into Reward objects, lets a team's third-kit reward be found, added or
 * removed, and writes the list back sorted by id. A third-kit reward is recognised only by its
 * label, derived from the team id, and new rewards get the first unused id found from Count
 * upward. SearchReward sorts the whole list on each call, so list order and indexes change
 * whenever it runs.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using FifaLibrary;

namespace CreationMaster07
{
	public class Reward
	{
		public int m_id;
		public string m_clip;
		public string m_name;
		public int m_type;
		public int m_label;
		public int m_value;
		public int m_buyable;
		public int m_xbox;
		public int m_ps2;
		public int m_gc;
		public int m_pc;
		public int m_triggers;
		
		public Reward( FifaFileLibrary07.Record r )
		{
			m_id = r.KeyField[0];
			m_clip = r.StringField[0];
			m_name = r.StringField[1];
			m_type = r.GetAndCheckIntField(0);
			m_label = r.GetAndCheckIntField(1);
			m_value = r.GetAndCheckIntField(2);
			m_buyable = r.GetAndCheckIntField(3);
			m_xbox = r.GetAndCheckIntField(4);
			m_ps2 = r.GetAndCheckIntField(5);
			m_gc = r.GetAndCheckIntField(6);
			m_pc = r.GetAndCheckIntField(7);
			m_triggers = r.GetAndCheckIntField(8);
		}

		public Reward( int id, int teamid )
		{
			m_id = id;
			// Example: team 12 gives clip assets/kits/j3_00012.swf, name KIT12 and label 30000120;
			// Search3rdKit recomputes the same label to find it.
			m_clip = "assets/kits/j3_"+teamid.ToString("D5")+".swf";
			m_name = "KIT"+teamid.ToString();
			m_type = 2;
			m_label = 30000000+(teamid*10);
			m_value = 0;
			m_buyable = 1;
			m_xbox = 1;
			m_ps2 = 1;
			m_gc = 1;
			m_pc = 1;
			m_triggers = 0;
		}

		/// <summary>
		/// Carries only an id; SearchReward uses it as the probe for BinarySearch.
		/// </summary>
		public Reward( int id )
		{
			m_id = id;
		}

		public void SaveReward( FifaFileLibrary07.Record r )
		{
			r.KeyField[0] = m_id;
			r.StringField[0] = m_clip;
			r.StringField[1] = m_name;
			r.IntField[0] = m_type;
			r.IntField[1] = m_label;
			r.IntField[2] = m_value;
			r.IntField[3] = m_buyable;
			r.IntField[4] = m_xbox;
			r.IntField[5] = m_ps2;
			r.IntField[6] = m_gc;
			r.IntField[7] = m_pc;
			r.IntField[8] = m_triggers;
		}
	}

	public class RewardList : ArrayList
	{
		RewardComparer s_RewardComparer = new RewardComparer();

		public RewardList(FifaFileLibrary07.DbFile fifaDbFile)
		{
			FifaFileLibrary07.Table rewardsTable = fifaDbFile.Table[FifaFileLibrary07.TI.rewards];
			for (int i=0; i<rewardsTable.NRecords; i++)
			{
				FifaFileLibrary07.Record r = rewardsTable.Records[i];
				Reward reward = new Reward( r );
				Add( reward );
			}
		}

		public void Save( FifaFileLibrary07.DbFile fifaDbFile )
		{
			FifaFileLibrary07.Table rewardsTable = fifaDbFile.Table[FifaFileLibrary07.TI.rewards];
			// Sorting before writing puts the records in ascending id order, one per reward, after
			// the table is resized to Count.
			rewardsTable.ResizeRecords( Count );
			Sort( s_RewardComparer );
			int count=0;
			foreach (object o in this)
			{
				FifaFileLibrary07.Record r = rewardsTable.Records[count];
				count++;
				Reward reward = (Reward)o;
				reward.SaveReward( r );
			}
		}

		public int Search3rdKit( int teamid )
		{
			// Returns the index of the first reward with the team's label, computed as in the
			// third-kit constructor, or -1.
			int label = teamid*10 + 30000000;
			
			foreach (Reward reward in this)
			{				
				if (reward.m_label == label)
					return IndexOf(reward);
			}
			return -1;
		}

		public bool Remove3rdKit( int teamid )
		{
            int index = Search3rdKit(teamid);
            if (index >= 0)
            {
                RemoveAt(index);
                return true;
            }
            return false;
		}

		public Reward Add3rdKit( int teamid )
		{
			// Fails with null if no id below 5000 is free or the team already has a third-kit
			// reward; GetNewId runs first and sorts the list.
			int id = GetNewId();
			if (id < 0)
				return null;
			int index = Search3rdKit(teamid);
			if (index >= 0)
				return null;
			Reward reward = new Reward( id, teamid );
			Add(reward);
			return reward;
		}

		int GetNewId()
		{
			int newid = -1;
			// Starts at Count: with ids 0 to 9 present, Count is 10 and 10 is tried first, so ids
			// below Count are never handed out.
			for (int id = Count; id < 5000; id++)
			{
				if (null == SearchReward(id))
				{
					newid = id;
					break;
				}
			}
			return newid;
		}

		/// <summary>
		/// BinarySearch expects the list to be in ascending m_id order, so the list is sorted
		/// by id first.
		/// </summary>
		public Reward SearchReward( int id )
		{
			Reward r = new Reward( id );
			Sort( s_RewardComparer );
			int i = this.BinarySearch( r, s_RewardComparer );
			if (i < 0)
				return null;
			return (Reward)this[i];
		}
	}

	public class RewardComparer : IComparer 
	{
		int IComparer.Compare( Object x, Object y )
		{
			return ( (Reward)x ).m_id - ( (Reward)y ).m_id;
		}
	}
}

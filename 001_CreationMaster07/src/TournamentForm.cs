using System.Windows.Forms;

namespace CreationMaster07
{
	/// <summary>
	/// The tournament editor's window. Only the building of a new round is here: a new
	/// tournament gets its first round through it.
	/// </summary>
	public class TournamentForm : Form
	{
		/// <summary>
		/// Adds a round after the tournament's last, with the given number of groups and no squads
		/// yet, each group under the rtsg id of its tournament, round and place.
		/// </summary>
		public void AddTurn(Tournament tournament, int nGroups)
		{
			Turn turn = new Turn();
			turn.m_Tournament = tournament;
			turn.m_TurnId = tournament.m_NTurns;
			turn.m_NGames = 1;
			for (int g = 0; g < nGroups; g++)
			{
				Group group = new Group();
				group.m_Turn = turn;
				group.m_GroupId = g;
				group.m_Rtsg = new Rtsg((tournament.m_TournamentId << 20) | (turn.m_TurnId << 16) | (g << 8));
				turn.m_Groups[turn.m_NGroups++] = group;
			}
			tournament.m_Turns[tournament.m_NTurns++] = turn;
		}
	}
}

namespace CreationMaster07
{
    /// <summary>Ids of the messages the database editor shows through UserMessage.</summary>
    public class Message
    {
        public const int CREATE_PLAYERS_IN_TEAM_Y_N = 12;
        public const int TEAM_NOT_FOUND = 5044;
        public const int PLAYER_NOT_FOUND = 5045;
    }
}

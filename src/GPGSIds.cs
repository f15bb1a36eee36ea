/// <summary>
/// Holds the leaderboard identifier as a string constant for leaderboard calls.
/// </summary>
public static class GPGSIds
{
    public const string leaderboard_leaderboard = "YOUR_LEADERBOARD_ID";
}

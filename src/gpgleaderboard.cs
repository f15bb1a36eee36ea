using UnityEngine;

/// <summary>
/// Persistent singleton for the leaderboard: signs in at start, then posts scores to and shows the
/// board through Social.
/// </summary>
public class gpgleaderboard : MonoBehaviour
{
    public static gpgleaderboard instance;

    /// <summary>
    /// As in NewGamePlaySystem, the first instance survives scene loads and later copies destroy
    /// themselves.
    /// </summary>
    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else if (instance != this)
            Destroy(gameObject);
    }

    void Start()
    {
        Social.localUser.Authenticate((bool success) => { });
    }

    public void postScore(int score)
    {
        Social.ReportScore(score, GPGSIds.leaderboard_leaderboard, (bool success) => { });
    }

    public void showLeaderboard()
    {
        Social.ShowLeaderboardUI();
    }
}

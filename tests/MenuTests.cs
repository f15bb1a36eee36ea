/*
 * Checks the intro scene, the mainmenu2 menu and the sonuc result screen through the console
 * player. It covers push registration, the interstitial request, first-launch unlocking, the sound
 * and scroll buttons, category totals and best-score bookkeeping. The result tests set PlayerPrefs
 * by hand, call SceneManager.LoadScene, then run one Engine.Frame so the pending scene takes over
 * and no game has to be played.
 */
using OneSignalPush;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    [Fact]
    public void StartRegistersPushAndPlaysTheIntro()
    {
        Game.Start();
        Assert.Equal("mainmenu", Engine.scene);
        // After 7.1 s the intro has moved logo below 0 and butonokk above it, and replaced panel
        // with panel1.
        Game.Do("wait 7.1");
        Assert.Equal("YOUR_ONESIGNAL_APP_ID", OneSignal.appId);
        Assert.NotNull(OneSignal.opened);
        Assert.Equal(OneSignal.OSInFocusDisplayOption.Notification, OneSignal.inFocusDisplayType);
        Assert.True(GameObject.Find("logo").transform.position.y < 0);
        Assert.Null(GameObject.Find("panel"));
        Assert.NotNull(GameObject.Find("panel1"));
        Assert.True(GameObject.Find("butonokk").transform.position.y > 0);
    }

    [Fact]
    public void IntroButtonRequestsAnInterstitialAndOpensTheMainMenu()
    {
        Game.Start();
        Game.Do("tap butonokk");
        Assert.Contains("interstitial", Game.log.ToString());
        Assert.Equal("mainmenu2", Engine.scene);
    }

    [Fact]
    public void FirstLaunchReloadsTheMenuUnlocked()
    {
        Game.Menu();
        Assert.Equal(1, PlayerPrefs.GetInt("buy"));
        // Splitting on the load line gives one part more than it has matches, so two matches mean
        // mainmenu2 loaded twice.
        Assert.Equal(2, Game.output.ToString().Split("scene mainmenu2").Length - 1);
        Assert.Empty(GameObject.FindGameObjectsWithTag("kilit"));
        Game.Do("tap log3", "tap vis1", "tap vis2", "tap calc1", "tap calc2");
        Assert.DoesNotContain("can't be pressed", Game.output.ToString());
        // Level5 is not among the engine's scenes, so the SceneManager stub only logs the load.
        Assert.Contains("Scene 'Level5' couldn't be loaded", Game.log.ToString());
    }

    [Fact]
    public void LockedButtonsCantBePressedWhileTheirPanelsShow()
    {
        Game.Start();
        // Setting buy to 2 before leaving the intro makes mainmenu2 read it and keep all five
        // games locked.
        PlayerPrefs.SetInt("buy", 2);
        Game.Do("tap butonokk", "wait 0.1");
        Assert.Equal(5, GameObject.FindGameObjectsWithTag("kilit").Length);
        foreach (string locked in new[] { "log3", "vis1", "vis2", "calc1", "calc2" })
        {
            Game.Do("tap " + locked);
            Assert.Contains(locked + " can't be pressed", Game.output.ToString());
        }
    }

    [Fact]
    public void SoundToggleAndScrolling()
    {
        Game.Menu();
        Game.Do("tap btn");
        Assert.True(AudioListener.pause);
        Game.Do("tap btn");
        Assert.False(AudioListener.pause);
        Game.Do("tap next");
        Assert.Equal(1, Game.Get<Scrollbar>("scrollBar").value);
        Game.Do("tap previous");
        Assert.Equal(0, Game.Get<Scrollbar>("scrollBar").value);
    }

    [Fact]
    public void SummaryAddsTheBestScoresAndPostsTheTotal()
    {
        Game.Start();
        string[] keys = { "memory1score", "memory2score", "memory3score", "memory4score", "logic1score", "calculation1score", "calculation2score", "visual1score", "visual2score" };
        // The nine keys get 10 to 90, so memory is 10+20+30+40 = 100, logic 50, calculation 60+70
        // = 130, visual 80+90 = 170 and the total 450.
        for (int i = 0; i < keys.Length; i++)
            PlayerPrefs.SetInt(keys[i], 10 * (i + 1));
        Game.Do("tap butonokk", "wait 0.1");
        Assert.Equal("100g", Game.Text("memory"));
        Assert.Equal("50g", Game.Text("logic"));
        Assert.Equal("130g", Game.Text("calculation"));
        Assert.Equal("170g", Game.Text("visual"));
        Assert.Equal("450g", Game.Text("total"));
        Game.Do("tap leaderboard");
        Assert.Contains("YOUR_LEADERBOARD_ID 450", Game.output.ToString());
    }

    [Theory]
    [InlineData(1, "", "memory1score", "memory")]
    [InlineData(2, "2", "memory2score", "memory")]
    [InlineData(3, "3", "memory3score", "memory")]
    [InlineData(4, "4", "memory4score", "memory")]
    [InlineData(5, "5", "logic1score", "logic")]
    [InlineData(6, "6", "visual1score", "visual")]
    [InlineData(7, "7", "visual2score", "visual")]
    [InlineData(8, "8", "calculation1score", "calculation")]
    [InlineData(9, "9", "calculation2score", "calculation")]
    public void ResultScreenShowsKeepsAndTotalsEachGame(int game, string suffix, string best, string category)
    {
        Game.Menu();
        // blm picks which game's panel sonuc shows; game 1 reads keys with no suffix, the others
        // with their number.
        PlayerPrefs.SetInt("blm", game);
        PlayerPrefs.SetInt("score" + suffix, 120);
        PlayerPrefs.SetInt("dogrular" + suffix, 3);
        PlayerPrefs.SetInt("yanlislar" + suffix, 2);
        PlayerPrefs.SetInt(best, 80);
        SceneManager.LoadScene("sonuc");
        Engine.Frame();
        Assert.Equal("sonuc", Engine.scene);
        for (int n = 1; n <= 9; n++)
            Assert.Equal(n == game, GameObject.Find("panel" + n) != null);
        Assert.EndsWith("120g", Game.Text("lvl" + game + "d"));
        Assert.Equal("120g", Game.Text("lvl" + game + "t"));
        // Games 3 and 4 are not checked for counts of right and wrong answers.
        if (game != 3 && game != 4)
            Assert.Equal("3 2", Game.Text("lvl" + game + "dogru") + " " + Game.Text("lvl" + game + "yanls"));
        // A stored best of 80 is beaten by 120.
        Assert.Equal(120, PlayerPrefs.GetInt(best));
        // The category total is read by reflection from the field named by category.
        Assert.Equal(120, (int)typeof(NewGamePlaySystem).GetField(category).GetValue(NewGamePlaySystem.instance));
        // One more frame and the result screen has already moved on to another scene.
        Engine.Frame();
        Assert.NotEqual("sonuc", Engine.scene);
    }

    [Fact]
    public void BestScoreIsKeptOnlyWhenBeaten()
    {
        Game.Menu();
        PlayerPrefs.SetInt("blm", 1);
        PlayerPrefs.SetInt("memory1score", 150);
        // Only a score above the stored best replaces it, so 120 and 150 leave 150 while 200
        // replaces it.
        foreach ((int score, int kept) in new[] { (120, 150), (150, 150), (200, 200) })
        {
            PlayerPrefs.SetInt("score", score);
            SceneManager.LoadScene("sonuc");
            Engine.Frame();
            Assert.Equal(kept, PlayerPrefs.GetInt("memory1score"));
        }
    }

    [Fact]
    public void ResultScreenButtons()
    {
        Game.Menu();
        SceneManager.LoadScene("sonuc");
        // The 0.02 s wait runs the frame that loads sonuc, so its button exists when tapped.
        Game.Do("wait 0.02", "tap facebtn");
        Assert.Contains("Scene 'facebook' couldn't be loaded", Game.log.ToString());
        SceneManager.LoadScene("sonuc");
        Game.Do("wait 0.02", "tap okbtn");
        Assert.Equal("mainmenu2", Engine.scene);
    }
}

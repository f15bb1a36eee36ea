/*
 * Plays the four memory and logic games through the console player's tap and wait commands,
 * checking the text of puan, the result screen's counters and the stored best score. Each test
 * opens its game from mainmenu2 with Game.Open. It answers a round or two right or wrong by
 * reading which tagged objects are active, then runs frames with Game.Until until sonuc loads. The
 * round helpers read their answers from the live scene, so they must be called while a round is
 * showing.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MemoryLogicTests
{
    /// <summary>Hides the dealt tiles, then taps them all, or one tile that wasn't dealt.</summary>
    static void Level1Round(bool right)
    {
        // Names are read before the Gamecontroller tap, since choosing a wrong tile later needs
        // the tiles as they were dealt.
        string[] dealt = GameObject.FindGameObjectsWithTag("image").Select(tile => tile.name).ToArray();
        Game.Do("tap Gamecontroller");
        if (right)
            Game.Do(dealt.Select(tile => "tap " + tile).ToArray());
        else
            Game.Do("tap " + GameObject.FindGameObjectsWithTag("image").First(tile => !dealt.Contains(tile.name)).name);
        // The 1 s wait lets the round's feedback finish before the next round is read.
        Game.Do("wait 1");
    }

    [Fact]
    public void Level1ScoresARoundCountsAMissAndEnds()
    {
        Game.Open("mem1");
        Assert.Equal(5, GameObject.FindGameObjectsWithTag("image").Length);
        Level1Round(true);
        // A right round adds 34, and the wrong round after it adds nothing.
        Assert.Equal("34", Game.Text("puan"));
        Level1Round(false);
        Assert.Equal("34", Game.Text("puan"));
        Game.Until("sonuc");
        // One right round and one wrong round show on the result screen as 1 and 1.
        Assert.Equal("34g", Game.Text("lvl1d"));
        Assert.Equal("1 1", Game.Text("lvl1dogru") + " " + Game.Text("lvl1yanls"));
        Assert.Equal(34, PlayerPrefs.GetInt("memory1score"));
    }

    [Fact]
    public void Level1DealsSixTilesOncePast100()
    {
        Game.Open("mem1");
        Level1Round(true);
        Level1Round(true);
        Assert.Equal(5, GameObject.FindGameObjectsWithTag("image").Length);
        // Three right rounds reach 102, past 100, and from then the game deals six tiles instead
        // of five, even after a miss.
        Level1Round(true);
        Assert.Equal("102", Game.Text("puan"));
        Assert.Equal(6, GameObject.FindGameObjectsWithTag("image").Length);
        Level1Round(false);
        Assert.Equal(6, GameObject.FindGameObjectsWithTag("image").Length);
    }

    [Fact]
    public void Level2ScoresTheVanishedPictureAndCountsAMiss()
    {
        Game.Open("mem2");
        for (int round = 0; round < 2; round++)
        {
            string[] shown = GameObject.FindGameObjectsWithTag("image").Select(picture => picture.name).ToArray();
            Game.Do("leave gecis panel");
            // The vanished picture is the one name in shown that is gone afterwards, and Single
            // fails unless exactly one is gone. Its option carries the same name with picture
            // replaced by Image.
            string asked = shown.Except(GameObject.FindGameObjectsWithTag("image").Select(picture => picture.name)).Single().Replace("picture", "Image");
            Assert.Equal(5, GameObject.FindGameObjectsWithTag("alt").Length);
            // Round 0 taps the asked option and round 1 taps the first other alt option, so puan
            // stays at 51.
            Game.Do("tap " + (round == 0 ? asked : GameObject.FindGameObjectsWithTag("alt").First(option => option.name != asked).name), "wait 1");
            Assert.Equal("51", Game.Text("puan"));
        }
        Game.Until("sonuc");
        Assert.Equal("51g", Game.Text("lvl2d"));
        Assert.Equal("1 1", Game.Text("lvl2dogru") + " " + Game.Text("lvl2yanls"));
        Assert.Equal(51, PlayerPrefs.GetInt("memory2score"));
    }

    /// <summary>
    /// Taps the row of the shown stage that matches its target, or one that doesn't; false when
    /// every row matches.
    /// </summary>
    static bool Level3Answer(bool right)
    {
        level3yeni game = Game.Get<level3yeni>("level3yeni");
        // Whichever of bolum1 and bolum2 is active sets the stage, and neither being active means
        // stage 3.
        int stage = game.bolum1.activeInHierarchy ? 1 : game.bolum2.activeInHierarchy ? 2 : 3;
        GameObject[][] shown = stage == 1 ? new[] { game.yuvarlak, game.altbir, game.altiki, game.altuc }
            : stage == 2 ? new[] { game.yuvarlak2, game.altbir2, game.altiki2, game.altuc2 }
            : new[] { game.yuvarlak3, game.altbir3, game.altiki3, game.altuc3 };
        // A row fits when its pattern of active objects equals the first group's pattern exactly
        // as right asks. FirstOrDefault gives 0, the int default, when no row from 1 to 3 fits.
        // For stage 2, row 3, the tap goes to 23.
        int row = Enumerable.Range(1, 3).FirstOrDefault(r => shown[r].Select(c => c.activeInHierarchy).SequenceEqual(shown[0].Select(c => c.activeInHierarchy)) == right);
        if (row > 0)
            Game.Do("tap " + stage + row, "wait 1");
        return row > 0;
    }

    [Fact]
    public void Level3ScoresTheMatchingRowOnly()
    {
        Game.Open("log1");
        Level3Answer(true);
        Assert.Equal("21", Game.Text("puan"));
        Level3Answer(false);
        Assert.Equal("21", Game.Text("puan"));
        Game.Until("sonuc");
        Assert.Equal("21g", Game.Text("lvl3d"));
        Assert.Equal(21, PlayerPrefs.GetInt("memory3score"));
    }

    [Fact]
    public void Level3MovesToStage2From100Points()
    {
        Game.Open("log1");
        for (int i = 0; i < 5; i++)
            Level3Answer(true);
        // Five right answers at 21 each reach 105, still in stage 1, and the sixth is worth 32,
        // giving 137 and opening bolum2.
        Assert.Equal("105", Game.Text("puan"));
        Assert.NotNull(GameObject.Find("bolum1"));
        Level3Answer(true);
        Assert.Equal("137", Game.Text("puan"));
        Assert.NotNull(GameObject.Find("bolum2"));
        string before = Game.Text("puan");
        // Level3Answer(false) returns false when every row matches. A right answer then brings a
        // new deal and before follows puan, so the loop ends only after a wrong tap.
        while (!Level3Answer(false))
        {
            Level3Answer(true);
            before = Game.Text("puan");
        }
        Assert.Equal(before, Game.Text("puan"));
        Assert.NotNull(GameObject.Find("bolum2"));
    }

    /// <summary>
    /// One list per stage, each tapped in order, from index 0 for bolum1 to index 3 for the last
    /// stage.
    /// </summary>
    static readonly string[][] Level4Wrong = { new[] { "Image (4)", "Image (3)" }, new[] { "blm23", "blm21", "blm22" }, new[] { "blm31", "blm32", "blm35", "blm36" }, new[] { "blm41", "blm42", "blm43" } };
    static readonly string[][] Level4Right = { new[] { "Image (3)", "Image (5)" }, new[] { "blm21", "blm22", "blm25" }, new[] { "blm32", "blm35", "blm36", "blm37" }, new[] { "blm42", "blm43", "blm45" } };

    [Fact]
    public void Level4PlayedRightStores204()
    {
        Game.Open("log2");
        for (int n = 0; n < 3; n++)
        {
            Game.Do(Level4Right[n].Select(item => "tap " + item).Append("wait 1").ToArray());
            // Each right stage adds 51, giving 51, 102 and 153, and the fourth stage makes 204.
            Assert.Equal((51 * n + 51).ToString(), Game.Text("puan"));
        }
        Game.Do(Level4Right[3].Select(item => "tap " + item).ToArray());
        Game.Until("sonuc");
        Assert.Equal("204g", Game.Text("lvl4t"));
        Assert.Equal(204, PlayerPrefs.GetInt("memory4score"));
    }

    [Fact]
    public void Level4WrongAnswerScoresNothingAndMovesOn()
    {
        Game.Open("log2");
        string[][] play = { Level4Wrong[0], Level4Right[1], Level4Wrong[2] };
        for (int n = 0; n < 3; n++)
        {
            Game.Do(play[n].Select(item => "tap " + item).Append("wait 1").ToArray());
            // A stage moves on to the next bolum whether its answer was right or wrong.
            Assert.NotNull(GameObject.Find("bolum" + (n + 2)));
        }
        Assert.Equal("51", Game.Text("puan"));
        Game.Do(Level4Wrong[3].Select(item => "tap " + item).ToArray());
        Game.Until("sonuc");
        Assert.Equal("51g", Game.Text("lvl4t"));
    }

    [Fact]
    public void Level4TapDuringTheFeedbackStillEndsTheStage()
    {
        Game.Open("log2");
        // Image (4) is tapped 0.2 s into the feedback after a right answer, and the test expects
        // the stage still to end while puan stays 0.
        Game.Do(Level4Right[0].Select(item => "tap " + item).Concat(new[] { "wait 0.2", "tap Image (4)", "wait 1" }).ToArray());
        Assert.NotNull(GameObject.Find("bolum2"));
        Assert.Equal("0", Game.Text("puan"));
    }
}

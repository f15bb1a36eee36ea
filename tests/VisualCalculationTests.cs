/*
 * Plays the visual and calculation games, Level6 to Level9, and a random run through every game.
 * It drives them with console commands and reads their answers back from the scene's texts and
 * tagged objects. Helpers work out the right or a wrong answer from what is shown: monster names
 * against target names, the numbers and operator of a calculation tile, and dealt tiles summed
 * without a removed pair. Each scoring test plays until a miss, then runs to sonuc and checks that
 * the result screen and PlayerPrefs match what was played.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class VisualCalculationTests
{
    static int Score => int.Parse(Game.Text("puan"));

    /// <summary>
    /// Taps the button of a monster that matches a shown target, or of one that matches none;
    /// false when no monster is of that kind.
    /// </summary>
    static bool Level6Answer(bool right)
    {
        // A target matches a monster when the target's name minus target equals the monster's name
        // minus monster.
        HashSet<string> targets = GameObject.FindGameObjectsWithTag("alt").Select(target => target.name.Replace("target", "")).ToHashSet();
        GameObject monster = GameObject.FindGameObjectsWithTag("image").FirstOrDefault(m => targets.Contains(m.name.Replace("monster", "")) == right);
        if (monster == null)
            return false;
        // Monsters are tapped through their parent: the parent's name with canpanel replaced by
        // canbtn names the button.
        Game.Do("tap " + monster.transform.parent.gameObject.name.Replace("canpanel", "canbtn"), "wait 1");
        return true;
    }

    [Fact]
    public void Level6ScoresAMatchingMonsterAndCountsAMiss()
    {
        Game.Open("vis1");
        Assert.True(Level6Answer(true));
        Assert.Equal(17, Score);
        // Right answers are played until a monster with no matching target shows, so the run holds
        // exactly one miss.
        while (!Level6Answer(false))
            Assert.True(Level6Answer(true));
        int score = Score;
        Game.Until("sonuc");
        Assert.Equal(score + "g", Game.Text("lvl6d"));
        // The test expects each right answer here to be worth 17, so score / 17 is the count of
        // right answers.
        Assert.Equal(score / 17 + " 1", Game.Text("lvl6dogru") + " " + Game.Text("lvl6yanls"));
        Assert.Equal(score, PlayerPrefs.GetInt("visual1score"));
    }

    [Fact]
    public void Level6ShowsMoreMonstersAsTheScoreGrows()
    {
        Game.Open("vis1");
        // Below 118 two monsters show and a right answer is worth 17. From 118 three show and it
        // is worth 20, and from 298 four show and it is worth 23.
        foreach ((int from, int monsters, int points) in new[] { (118, 3, 20), (298, 4, 23) })
        {
            while (Score < from)
            {
                Assert.Equal(monsters - 1, GameObject.FindGameObjectsWithTag("image").Length);
                Assert.True(Level6Answer(true));
            }
            Assert.Equal(monsters, GameObject.FindGameObjectsWithTag("image").Length);
            int score = Score;
            Assert.True(Level6Answer(true));
            Assert.Equal(score + points, Score);
        }
    }

    [Fact]
    public void Level7ScoresTapsInRisingOrderAndCountsAMiss()
    {
        Game.Open("vis2");
        Game.Do("tap a");
        // Tapping a first scores 9 at once. Tapping c out of order is a miss, after which a is
        // shown again.
        Assert.Equal(9, Score);
        Game.Do("tap c", "wait 1");
        Assert.NotNull(GameObject.Find("a"));
        Game.Do("tap a", "tap b", "tap c", "tap d", "tap e", "wait 1");
        // A full round in order from a to e takes the score from 9 to 86.
        Assert.Equal(86, Score);
        Assert.NotNull(GameObject.Find("a"));
        Game.Until("sonuc");
        Assert.Equal("86g", Game.Text("lvl7d"));
        Assert.Equal("1 1", Game.Text("lvl7dogru") + " " + Game.Text("lvl7yanls"));
        Assert.Equal(86, PlayerPrefs.GetInt("visual2score"));
    }

    static int Level8Answer(int tile)
    {
        int a = int.Parse(Game.Text("text" + tile + "1")), c = int.Parse(Game.Text("text" + tile + "3"));
        // The middle text holds the operator: x multiplies, + adds, and anything else subtracts
        // the third number from the first.
        return Game.Text("text" + tile + "2") == "x" ? a * c : Game.Text("text" + tile + "2") == "+" ? a + c : a - c;
    }

    [Fact]
    public void Level8ScoresATypedAnswerAndCountsAFallenTile()
    {
        Game.Open("calc1");
        int misses = 0, tile = 0;
        int[] answers = null;
        while (tile == 0)
        {
            // Each touch followed by a 1 s wait counts as one wrong answer on the result screen.
            Game.Do("touch altekran Image", "wait 1");
            misses++;
            answers = new[] { 0, Level8Answer(1), Level8Answer(2), Level8Answer(3) };
            // A tile is chosen only when its answer is unique among the three. With answers 12, 12
            // and 7 tile 3 is picked; with all three equal none is, and the loop goes on.
            tile = Enumerable.Range(1, 3).FirstOrDefault(t => answers.Skip(1).Count(answer => answer == answers[t]) == 1);
        }
        Assert.Equal(0, Score);
        // The answer is typed one digit at a time on the sayi buttons.
        Game.Do(answers[tile].ToString().Select(digit => "tap sayi" + digit).Append("wait 1").ToArray());
        // The score expected is 10 times the chosen tile's position.
        Assert.Equal(10 * tile, Score);
        Game.Until("sonuc");
        Assert.Equal(10 * tile + "g", Game.Text("lvl8d"));
        Assert.Equal("1 " + misses, Game.Text("lvl8dogru") + " " + Game.Text("lvl8yanls"));
        Assert.Equal(10 * tile, PlayerPrefs.GetInt("calculation1score"));
    }

    [Fact]
    public void Level8SubtractionIsNeverNegativeAndFourDigitsClearTheEntry()
    {
        Game.Open("calc1");
        int subtractions = 0;
        for (int i = 0; i < 300; i++)
        {
            Game.Do("touch altekran Image", "touch altekran Image (1)", "touch altekran Image (2)");
            for (int tile = 1; tile <= 3; tile++)
                if (Game.Text("text" + tile + "2") == "-")
                {
                    subtractions++;
                    Assert.True(Level8Answer(tile) >= 0);
                }
        }
        Assert.True(subtractions > 0);
        // Four 9s in a row clear usertxt and score nothing.
        Game.Do("wait 1", "tap sayi9", "tap sayi9", "tap sayi9", "tap sayi9");
        Assert.Equal("", Game.Text("usertxt"));
        Assert.Equal(0, Score);
    }

    /// <summary>
    /// texts0 to texts4 are the dealt tiles, and texts5 is the target that their remaining sum is
    /// compared with.
    /// </summary>
    static int[] Level9Deal() => Enumerable.Range(0, 6).Select(i => int.Parse(Game.Text("texts" + i))).ToArray();

    [Fact]
    public void Level9ScoresTheRightTilesAndCountsGoingBelow()
    {
        Game.Open("calc2");
        int[] deal = Level9Deal();
        (int x, int y) = Pairs().First(p => Left(deal, p) == deal[5]);
        Game.Do("tap " + Tile(x), "tap " + Tile(y), "wait 1");
        Assert.Equal(45, Score);
        int right = 1;
        while (true)
        {
            deal = Level9Deal();
            (x, y) = Pairs().OrderBy(p => Left(deal, p) < deal[5] ? 0 : Left(deal, p) == deal[5] ? 1 : 2).First();
            bool miss = Left(deal, (x, y)) < deal[5];
            int before = Score;
            Game.Do("tap " + Tile(x), "tap " + Tile(y), "wait 1");
            if (miss)
            {
                Assert.Equal(before, Score);
                break;
            }
            right++;
        }
        int score = Score;
        Game.Until("sonuc");
        Assert.Equal(score + "g", Game.Text("lvl9d"));
        Assert.Equal(right + " 1", Game.Text("lvl9dogru") + " " + Game.Text("lvl9yanls"));
        Assert.Equal(score, PlayerPrefs.GetInt("calculation2score"));
    }

    [Fact]
    public void Level9JudgesEveryOrderOfRemovingTheRightTwoTiles()
    {
        Game.Open("calc2");
        HashSet<(int, int)> left = new HashSet<(int, int)>();
        foreach (int x in new[] { 0, 1 })
            foreach (int y in new[] { 3, 4 })
                left.UnionWith(new[] { (x, y), (y, x) });
        while (left.Count > 0)
        {
            int[] deal = Level9Deal();
            List<(int, int)> right = Pairs().Where(p => Left(deal, p) == deal[5]).SelectMany(p => new[] { p, (p.y, p.x) }).ToList();
            (int first, int second) = right.FirstOrDefault(left.Contains, right[0]);
            int before = Score;
            Game.Do("tap " + Tile(first), "tap " + Tile(second), "wait 0.6");
            Assert.True(Score > before, "removing " + Tile(first) + " then " + Tile(second) + " of " + string.Join(" ", deal));
            left.Remove((first, second));
        }
    }

    /// <summary>
    /// Yields all ten pairs with x &lt; y of the five tiles; for x = 3, Range(4, 1) gives only y =
    /// 4.
    /// </summary>
    static IEnumerable<(int x, int y)> Pairs() => from x in Enumerable.Range(0, 5) from y in Enumerable.Range(x + 1, 4 - x) select (x, y);

    /// <summary>What the tiles left add up to once the pair is removed.</summary>
    static int Left(int[] deal, (int x, int y) pair) => deal.Take(5).Sum() - deal[pair.x] - deal[pair.y];

    /// <summary>
    /// Doubles the tile's letter, so tile 0 is aa and tile 4 is ee.
    /// </summary>
    static string Tile(int i) => new string("abcde"[i], 2);

    [Fact]
    public void RandomRunPlaysEveryGameOnceThenShowsTheSummaryAgainAndAgain()
    {
        Game.Menu();
        string[] levels = { "Level1", "Level2", "Level3", "Level4", "Level6", "Level7", "Level8", "Level9" };
        for (int run = 0; run < 2; run++)
        {
            int from = Game.output.ToString().Length;
            Game.Do("tap play");
            // The budget is nine games' worth of frames. Level4's first stage is answered right
            // and Level7's a is tapped once while puan is 0; every other pass just runs a frame.
            for (int frame = 0; frame < 9 * 3700 && Engine.scene != "mainmenu2"; frame++)
            {
                if (Engine.scene == "Level4" && GameObject.Find("Image (3)") != null)
                    Game.Do("tap Image (3)", "tap Image (5)");
                else if (Engine.scene == "Level7" && Game.Text("puan") == "0")
                    Game.Do("tap a");
                else
                    Engine.Frame();
            }
            // Only lines written since this run's play tap are read, with the six-character scene
            // prefix cut off.
            string[] loads = Game.output.ToString().Substring(from).Split('\n').Where(line => line.StartsWith("scene ")).Select(line => line.Substring(6)).ToArray();
            // Eight games, each followed by sonuc, then mainmenu2, make 17 loads.
            Assert.Equal(17, loads.Length);
            // Every listed game, Level5 aside, is loaded exactly once, in any order.
            Assert.Equal(levels, loads.Where((scene, i) => i % 2 == 0).Take(8).OrderBy(scene => scene));
            Assert.All(loads.Where((scene, i) => i % 2 == 1), scene => Assert.Equal("sonuc", scene));
            Assert.Equal("mainmenu2", loads[16]);
            NewGamePlaySystem totals = NewGamePlaySystem.instance;
            // Level4's right first stage gives memory 51 and Level7's tap on a gives visual 9,
            // shown together as a total of 60. The second run leaves the same totals.
            Assert.Equal((51, 0, 0, 9), (totals.memory, totals.logic, totals.calculation, totals.visual));
            Assert.Equal("60g", Game.Text("total"));
        }
    }
}

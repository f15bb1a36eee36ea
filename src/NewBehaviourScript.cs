/*
 * Shows the result of the level just finished. On load it reads which level ended from the
 * PlayerPrefs key blm and activates the matching one of nine panels. It writes that level's score
 * and counts into its texts, raises the stored best score for that level if beaten, and adds the
 * score to the matching category counter on NewGamePlaySystem.instance. It then asks
 * NewGamePlaySystem to load the next unplayed scene, or its result scene once every scene is
 * marked, and finally calls ReklamScript.InsterstitialGoster. The button handlers let the player
 * continue, go back to mainmenu2, or open the facebook scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each blm value from 1 to 9 selects one panel and one set of PlayerPrefs keys. The keys are
/// numbered with the level, such as score2, except level 1, which uses the plain names score,
/// dogrular and yanlislar.
/// </summary>
public class NewBehaviourScript : MonoBehaviour
{
    /// <summary>
    /// Must hold at least nine panels, indexed by blm minus one, because every matching branch in
    /// Awake touches indices 0 to 8.
    /// </summary>
    public GameObject[] panel;
    //memory
    public Text lvl1d;
    public Text lvl1t;
    public Text lvl1dogru;
    public Text lvl1yanls;
    public Text lvl2d;
    public Text lvl2t;
    public Text lvl2dogru;
    public Text lvl2yanls;
    public Text lvl3d;
    public Text lvl3t;
    public Text lvl4d;
    public Text lvl4t;
    //logic
    public Text lvl5d;
    public Text lvl5t;
    public Text lvl5dogru;
    public Text lvl5yanls;
    //visual
    public Text lvl6d;
    public Text lvl6t;
    public Text lvl6dogru;
    public Text lvl6yanls;
    public Text lvl7d;
    public Text lvl7t;
    public Text lvl7dogru;
    public Text lvl7yanls;
    //calculation
    public Text lvl8d;
    public Text lvl8t;
    public Text lvl8dogru;
    public Text lvl8yanls;
    public Text lvl9d;
    public Text lvl9t;
    public Text lvl9dogru;
    public Text lvl9yanls;

    public bool autonext = true;
    /// <summary>
    /// Runs once when this object loads. blm defaults to 0 when unset; then no branch matches, no
    /// panel changes and no next scene is requested, but the interstitial call at the end still
    /// runs.
    /// </summary>
    private void Awake()
    {

        int blm = PlayerPrefs.GetInt("blm");
        if (blm == 1)
        {
            // All nine panels are set explicitly, so only the current level's panel stays visible
            // whatever state the scene was saved with.
            panel[0].SetActive(true);
            panel[1].SetActive(false);
            panel[2].SetActive(false);
            panel[3].SetActive(false);
            panel[4].SetActive(false);
            panel[5].SetActive(false);
            panel[6].SetActive(false);
            panel[7].SetActive(false);
            panel[8].SetActive(false);
            lvl1d.text = PlayerPrefs.GetInt("score").ToString()+"g";
            lvl1t.text = PlayerPrefs.GetInt("score").ToString() + "g";
            // Best-score update: with memory1score at 40, a score of 55 replaces it with 55, while
            // a score of 30 leaves 40. resultPanel later sums these best values per category.
            if (PlayerPrefs.GetInt("memory1score", 0) < PlayerPrefs.GetInt("score"))
            {
                PlayerPrefs.SetInt("memory1score", PlayerPrefs.GetInt("score"));
            }
            lvl1dogru.text = PlayerPrefs.GetInt("dogrular").ToString();
            lvl1yanls.text = PlayerPrefs.GetInt("yanlislar").ToString();

            // The counter receives this run's score, not the stored best, and the default of 0
            // keeps a missing key from changing it. NewGamePlaySystem.instance must already exist
            // here, since it is used directly.
            NewGamePlaySystem.instance.memory += PlayerPrefs.GetInt("score", 0);
            // LoadNextGame picks a random scene from its list that is not yet marked in
            // PlayerPrefs, marks it and loads it. When every scene is marked, it loads resultScene
            // instead.
            NewGamePlaySystem.instance.LoadNextGame();
 

        }

        // Same steps as blm 1, using score2, memory2score and the dogrular2 and yanlislar2 counts.
        if (blm == 2)
        {
            panel[1].SetActive(true);
            panel[0].SetActive(false);
            panel[2].SetActive(false);
            panel[3].SetActive(false);
            panel[4].SetActive(false);
            panel[5].SetActive(false);
            panel[6].SetActive(false);
            panel[7].SetActive(false);
            panel[8].SetActive(false);
            lvl2d.text = PlayerPrefs.GetInt("score2").ToString() + "g";
            lvl2t.text = PlayerPrefs.GetInt("score2").ToString() + "g";
            if (PlayerPrefs.GetInt("memory2score", 0) < PlayerPrefs.GetInt("score2"))
            {
                PlayerPrefs.SetInt("memory2score", PlayerPrefs.GetInt("score2"));
            }
            lvl2dogru.text = PlayerPrefs.GetInt("dogrular2").ToString();
            lvl2yanls.text = PlayerPrefs.GetInt("yanlislar2").ToString();

            NewGamePlaySystem.instance.memory += PlayerPrefs.GetInt("score2", 0);
            NewGamePlaySystem.instance.LoadNextGame();

        }
        // Levels 3 and 4 update only the score texts and the best score; no count keys are read
        // for them.
        if (blm == 3)
        {
            panel[2].SetActive(true);
            panel[1].SetActive(false);
            panel[0].SetActive(false);
            panel[3].SetActive(false);
            panel[4].SetActive(false);
            panel[5].SetActive(false);
            panel[6].SetActive(false);
            panel[7].SetActive(false);
            panel[8].SetActive(false);
            lvl3d.text = PlayerPrefs.GetInt("score3").ToString() + "g";
            lvl3t.text = PlayerPrefs.GetInt("score3").ToString() + "g";
            if (PlayerPrefs.GetInt("memory3score", 0) < PlayerPrefs.GetInt("score3"))
            {
                PlayerPrefs.SetInt("memory3score", PlayerPrefs.GetInt("score3"));
            }
            NewGamePlaySystem.instance.memory += PlayerPrefs.GetInt("score3", 0);
            NewGamePlaySystem.instance.LoadNextGame();

        }
        if (blm == 4)
        {
            panel[3].SetActive(true);
            panel[1].SetActive(false);
            panel[2].SetActive(false);
            panel[0].SetActive(false);
            panel[4].SetActive(false);
            panel[5].SetActive(false);
            panel[6].SetActive(false);
            panel[7].SetActive(false);
            panel[8].SetActive(false);
            // Unlike the other levels, the d text gets a fixed label and a run of spaces before
            // the score, so a score of 12 shows as that label followed by 12g.
            lvl4d.text = "correct                      " + PlayerPrefs.GetInt("score4").ToString() + "g";
            lvl4t.text = PlayerPrefs.GetInt("score4").ToString() + "g";
            if (PlayerPrefs.GetInt("memory4score", 0) < PlayerPrefs.GetInt("score4"))
            {
                PlayerPrefs.SetInt("memory4score", PlayerPrefs.GetInt("score4"));
            }
            NewGamePlaySystem.instance.memory += PlayerPrefs.GetInt("score4", 0);
            NewGamePlaySystem.instance.LoadNextGame();

        }
        // blm 5 is the only logic level here: it feeds logic1score and
        // NewGamePlaySystem.instance.logic.
        if (blm == 5)
        {
            panel[4].SetActive(true);
            panel[1].SetActive(false);
            panel[2].SetActive(false);
            panel[3].SetActive(false);
            panel[0].SetActive(false);
            panel[5].SetActive(false);
            panel[6].SetActive(false);
            panel[7].SetActive(false);
            panel[8].SetActive(false);
            lvl5d.text = PlayerPrefs.GetInt("score5").ToString() + "g";
            lvl5t.text = PlayerPrefs.GetInt("score5").ToString() + "g";
            if (PlayerPrefs.GetInt("logic1score", 0) < PlayerPrefs.GetInt("score5"))
            {
                PlayerPrefs.SetInt("logic1score", PlayerPrefs.GetInt("score5"));
            }
            lvl5dogru.text = PlayerPrefs.GetInt("dogrular5").ToString();
            lvl5yanls.text = PlayerPrefs.GetInt("yanlislar5").ToString();
            NewGamePlaySystem.instance.logic += PlayerPrefs.GetInt("score5", 0);
            NewGamePlaySystem.instance.LoadNextGame();

        }
        // blm 6 and 7 write visual1score and visual2score and add to the visual counter.
        if (blm == 6)
        {
            panel[5].SetActive(true);
            panel[1].SetActive(false);
            panel[2].SetActive(false);
            panel[3].SetActive(false);
            panel[4].SetActive(false);
            panel[0].SetActive(false);
            panel[6].SetActive(false);
            panel[7].SetActive(false);
            panel[8].SetActive(false);
            lvl6d.text = PlayerPrefs.GetInt("score6").ToString() + "g";
            lvl6t.text = PlayerPrefs.GetInt("score6").ToString() + "g";
            if (PlayerPrefs.GetInt("visual1score", 0) < PlayerPrefs.GetInt("score6"))
            {
                PlayerPrefs.SetInt("visual1score", PlayerPrefs.GetInt("score6"));
            }
            lvl6dogru.text = PlayerPrefs.GetInt("dogrular6").ToString();
            lvl6yanls.text = PlayerPrefs.GetInt("yanlislar6").ToString();
            NewGamePlaySystem.instance.visual += PlayerPrefs.GetInt("score6", 0);
            NewGamePlaySystem.instance.LoadNextGame();

        }
        if (blm == 7)
        {
            panel[6].SetActive(true);
            panel[1].SetActive(false);
            panel[2].SetActive(false);
            panel[3].SetActive(false);
            panel[4].SetActive(false);
            panel[5].SetActive(false);
            panel[0].SetActive(false);
            panel[7].SetActive(false);
            panel[8].SetActive(false);
            lvl7d.text = PlayerPrefs.GetInt("score7").ToString() + "g";
            lvl7t.text = PlayerPrefs.GetInt("score7").ToString() + "g";
            if (PlayerPrefs.GetInt("visual2score", 0) < PlayerPrefs.GetInt("score7"))
            {
                PlayerPrefs.SetInt("visual2score", PlayerPrefs.GetInt("score7"));
            }
            lvl7dogru.text = PlayerPrefs.GetInt("dogrular7").ToString();
            lvl7yanls.text = PlayerPrefs.GetInt("yanlislar7").ToString();
            NewGamePlaySystem.instance.visual += PlayerPrefs.GetInt("score7", 0);
            NewGamePlaySystem.instance.LoadNextGame();

        }
        // blm 8 and 9 write calculation1score and calculation2score and add to the calculation
        // counter.
        if (blm == 8)
        {
            panel[7].SetActive(true);
            panel[1].SetActive(false);
            panel[2].SetActive(false);
            panel[3].SetActive(false);
            panel[4].SetActive(false);
            panel[5].SetActive(false);
            panel[6].SetActive(false);
            panel[0].SetActive(false);
            panel[8].SetActive(false);
            lvl8d.text = PlayerPrefs.GetInt("score8").ToString() + "g";
            lvl8t.text = PlayerPrefs.GetInt("score8").ToString() + "g";
            if (PlayerPrefs.GetInt("calculation1score", 0) < PlayerPrefs.GetInt("score8"))
            {
                PlayerPrefs.SetInt("calculation1score", PlayerPrefs.GetInt("score8"));
            }
            lvl8dogru.text = PlayerPrefs.GetInt("dogrular8").ToString();
            lvl8yanls.text = PlayerPrefs.GetInt("yanlislar8").ToString();
            NewGamePlaySystem.instance.calculation += PlayerPrefs.GetInt("score8", 0);
            NewGamePlaySystem.instance.LoadNextGame();

        }
        if (blm == 9)
        {
            panel[8].SetActive(true);
            panel[1].SetActive(false);
            panel[2].SetActive(false);
            panel[3].SetActive(false);
            panel[4].SetActive(false);
            panel[5].SetActive(false);
            panel[6].SetActive(false);
            panel[7].SetActive(false);
            panel[0].SetActive(false);
            lvl9d.text = PlayerPrefs.GetInt("score9").ToString() + "g";
            lvl9t.text = PlayerPrefs.GetInt("score9").ToString() + "g";
            if (PlayerPrefs.GetInt("calculation2score", 0) < PlayerPrefs.GetInt("score9"))
            {
                PlayerPrefs.SetInt("calculation2score", PlayerPrefs.GetInt("score9"));
            }
            lvl9dogru.text = PlayerPrefs.GetInt("dogrular9").ToString();
            lvl9yanls.text = PlayerPrefs.GetInt("yanlislar9").ToString();
            NewGamePlaySystem.instance.calculation += PlayerPrefs.GetInt("score9", 0);
            NewGamePlaySystem.instance.LoadNextGame();

        }
        // Runs after whichever branch matched, or none, so the interstitial is requested on every
        // Awake.
        ReklamScript.InsterstitialGoster();
    }

    /// <summary>
    /// Button handler that goes through the same LoadNextGame path Awake already used. Each call
    /// that finds an unmarked scene marks it as played.
    /// </summary>
    public void nextScene()
    {
        NewGamePlaySystem.instance.LoadNextGame();
    }
    /// <summary>
    /// Returns to mainmenu2 without touching the counters or the scene marks. A later PlayGame
    /// clears them through StartNewGame.
    /// </summary>
    public void okbtn()
    {
        SceneManager.LoadScene("mainmenu2");
    }
    /// <summary>
    /// Loads the scene named facebook.
    /// </summary>
    public void facebtn()
    {
        SceneManager.LoadScene("facebook");
    }
}

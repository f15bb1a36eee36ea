/*
 * Drives the main menu. On first run it sets the PlayerPrefs key buy to 1 and loads mainmenu2.
 * Each frame it hides tagged lock objects once buy is 1, and sets five level buttons' enabled
 * state from whether those objects are active. Its buttons load single level scenes, start a full
 * run through NewGamePlaySystem, pause audio, or page the menu's scrollbar.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class mainmenu1 : MonoBehaviour
{
    public Toggle btn;
    public Scrollbar scrollBar;
    public ScrollRect scrollRect;
    void Start()
    {
        // buy defaults to 0 when the key is missing, so only the first run redirects; after that
        // buy stays 1 and this branch is skipped.
        if (PlayerPrefs.GetInt("buy", 0) == 0)
        {
            PlayerPrefs.SetInt("buy", 1);
            SceneManager.LoadScene("mainmenu2");
        }
        // Unpauses audio on every menu start, even if the sound toggle was left on.
        AudioListener.pause = false;
    }
    public void showLeaderboard()
    {
        gpgleaderboard.instance.showLeaderboard();
    }
    private void Update()
    {
        // FindGameObjectsWithTag returns only active objects, so once buy is 1 the second search
        // below finds nothing and leaves the five buttons as they are.
        if (PlayerPrefs.GetInt("buy") == 1)
        {
            GameObject[] kilitliPanel = GameObject.FindGameObjectsWithTag("kilit");
            foreach (GameObject panel in kilitliPanel)
            {
                if (panel.activeInHierarchy)
                {
                    panel.SetActive(false);
                }
            }


        }
        GameObject[] kilit = GameObject.FindGameObjectsWithTag("kilit");
        foreach (GameObject panel in kilit)
        {
            if (panel.activeInHierarchy)
            {
                GameObject.Find("log3").GetComponent<Button>().enabled = false;
                GameObject.Find("vis1").GetComponent<Button>().enabled = false;
                GameObject.Find("vis2").GetComponent<Button>().enabled = false;
                GameObject.Find("calc1").GetComponent<Button>().enabled = false;
                GameObject.Find("calc2").GetComponent<Button>().enabled = false;
            }
            else
            {
                GameObject.Find("log3").GetComponent<Button>().enabled = true;
                GameObject.Find("vis1").GetComponent<Button>().enabled = true;
                GameObject.Find("vis2").GetComponent<Button>().enabled = true;
                GameObject.Find("calc1").GetComponent<Button>().enabled = true;
                GameObject.Find("calc2").GetComponent<Button>().enabled = true;
            }
        }
    }
    /// <summary>
    /// Level buttons load scenes directly, not through NewGamePlaySystem, so no scene is marked and
    /// no counter is reset. The names don't match the scene numbers: log1 opens Level3, and vis1
    /// opens Level6.
    /// </summary>
    public void mem1()
    {
        SceneManager.LoadScene("Level1");
    }
    public void mem2()
    {
        SceneManager.LoadScene("Level2");
    }
    public void log1()
    {
        SceneManager.LoadScene("Level3");
    }
    public void log2()
    {
        SceneManager.LoadScene("Level4");
    }
    public void log3()
    {
        SceneManager.LoadScene("Level5");
    }
    public void calc1()
    {
        SceneManager.LoadScene("Level8");
    }
    public void calc2()
    {
        SceneManager.LoadScene("Level9");
    }
    public void vis1()
    {
        SceneManager.LoadScene("Level6");
    }
    public void vis2()
    {
        SceneManager.LoadScene("Level7");
    }
    public void toogle()
    {
        if (btn.isOn)
        {
            AudioListener.pause = true;
        }
        else
        {
            AudioListener.pause = false;
        }
    }
    /// <summary>
    /// Starts a full randomized run: StartNewGame zeroes the four counters, clears each scene's
    /// mark, then loads the first scene.
    /// </summary>
    public void PlayGame()
    {
        NewGamePlaySystem.instance.StartNewGame();
    }
    public void next()
    {
        scrollBar.value = 1;
    }
    public void previous()
    {
        scrollBar.value = 0;
    }
}

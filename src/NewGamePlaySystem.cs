using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Persistent singleton that drives a random run and totals its score per category.
/// </summary>
public class NewGamePlaySystem : MonoBehaviour
{
    public static NewGamePlaySystem instance;
    public string[] scenes;//leveller
    public string resultScene;
    private string active;
    public int memory;
    public int logic;
    public int calculation;
    public int visual;
    /// <summary>
    /// The first instance survives scene loads. Later copies, such as one created when the menu
    /// reloads, destroy themselves.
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
    /// <summary>
    /// This resets the counters, active and the per-scene PlayerPrefs marks.
    /// </summary>
    public void StartNewGame()
    {
        memory = 0;
        logic = 0;
        calculation = 0;
        visual = 0;
        active = null;
        foreach (string scene in scenes)
            PlayerPrefs.DeleteKey(scene);
        LoadNextGame();
    }
    public void LoadNextGame()
    {
        active = null;
        // With ints, Random.Range excludes the upper bound, so the result is always a valid index
        // into scenes. Each scene is tried once, starting from this random pick.
        int randomNumber = Random.Range(0, scenes.Length);
        for (int i = 0; i < scenes.Length; i++, randomNumber = (randomNumber + 1) % scenes.Length)
        {
            if (!PlayerPrefs.HasKey(scenes[randomNumber]))
            {
                active = scenes[randomNumber];
                // A played scene is marked using its own name as the PlayerPrefs key.
                PlayerPrefs.SetInt(scenes[randomNumber], 1);
                SceneManager.LoadScene(scenes[randomNumber]);
                break;
            }
        }
        // The result scene loads only while active is still null.
        if (active == null)
        {
            SceneManager.LoadScene(resultScene);
        }

    }
}

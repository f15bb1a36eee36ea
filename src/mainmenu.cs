/*
 * Drives the main menu. Start launches the Logo coroutine, which staggers a short intro by waiting
 * and nudging UI objects. The public methods are button handlers that load scenes by name, and
 * butonok first calls ReklamScript.InsterstitialGoster.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class mainmenu : MonoBehaviour
{
    public GameObject logo;
    public GameObject slctktgr;
    public GameObject panel;
    public GameObject panel1;
    public GameObject butonokk;
    
    private void Start()
    {
        StartCoroutine(Logo());
    }

    /// <summary>
    /// Each Translate runs once, so its distance depends on that frame's deltaTime: at 60 frames
    /// per second, 350 × 0.0167 moves the logo about 5.8 units. The waits add up to 7 seconds.
    /// </summary>
    IEnumerator Logo()

    {
        yield return new WaitForSeconds(2f);
        logo.transform.Translate(Vector3.down * 350 * Time.deltaTime);
        yield return new WaitForSeconds(2f);
        // The panel swap happens four seconds after Start.
        panel.SetActive(false);
        panel1.SetActive(true);
        yield return new WaitForSeconds(2f);
        slctktgr.transform.Translate((350 * Vector3.down) * Time.deltaTime);
        yield return new WaitForSeconds(1f);
        butonokk.transform.Translate((200 * Vector3.up) * Time.deltaTime);
    }


    // Update is called once per frame
    void Update()
    {
        
    }
    public void butonok()
    {
        ReklamScript.InsterstitialGoster();
        SceneManager.LoadScene("mainmenu2");
    }
    /// <summary>
    /// Each handler loads one scene by name, so that name must be in the build settings or
    /// LoadScene fails.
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
}

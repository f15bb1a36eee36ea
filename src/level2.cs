/*
 * Runs a timed matching round. Random5 shows five distinct objectPool entries and picks one active
 * object tagged image as the target. Gecis then hides that target and calls randomalt, which shows
 * five distinct objectPool2 entries, at least one of them with the target's sprite. Update waits
 * until exactly four alt-tagged objects are active, then marks the round right or wrong, adds 51
 * points for a right one, hides the alt objects, puts the panel back and calls Yeni for the next
 * round. When timeRemaining runs out, the score and counts go to PlayerPrefs and the sonuc scene
 * loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class level2 : MonoBehaviour
{
    /// <summary>
    /// Random5 shows five entries at a time and retries until all five indices differ, so this
    /// array needs at least five entries or the retries never stop.
    /// </summary>
    public GameObject[] objectPool;
    /// <summary>
    /// randomalt shows five of these. Their Image sprites are compared by reference with the
    /// target's sprite, both in randomalt and in Update.
    /// </summary>
    public GameObject[] objectPool2;
    /// <summary>
    /// Active image-tagged objects, gathered at the end of each Random5 call. currentIndexs points
    /// into this array.
    /// </summary>
    GameObject[] secim;
    public Text sayactext;
    public Text puan;
    public Text winpuan;
    public Image ok;
    public Image yanlis;
    /// <summary>
    /// Goes up by 51 for each right answer, is shown every frame and is saved as score2 on timeout.
    /// </summary>
    int score;
    public Image fill;
    float sayac;
    /// <summary>
    /// Right answers. yanlissayisi counts wrong ones. Both are saved on timeout.
    /// </summary>
    int dogrusayisi;
    int yanlissayisi;
    /// <summary>
    /// Seconds left. The fill bar shows it as a share of 60, so 60 gives a full bar and 30 a half
    /// bar.
    /// </summary>
    public float timeRemaining;
    public GameObject panel;
    /// <summary>
    /// These five hold the objectPool slots shown by the last Random5 call. They start at 0, so the
    /// first call deactivates entry 0 before it picks.
    /// </summary>
    int currentIndex;
    int currentIndex2;
    int currentIndex3;
    int currentIndex4;
    int currentIndex5;
    /// <summary>
    /// Index into secim of the target object for this round.
    /// </summary>
    int currentIndexs;
    /// <summary>
    /// currentIndex6 to currentIndex10 hold the objectPool2 slots shown by the last randomalt call,
    /// and Update checks them.
    /// </summary>
    int currentIndex6;
    int currentIndex7;
    int currentIndex8;
    int currentIndex9;
    int currentIndex10;
    /// <summary>
    /// Panel position stored in Start and put back after every answered round.
    /// </summary>
    public Vector3 poss;
    // Start is called before the first frame update
    void Start()
    {
        poss = panel.transform.position;
        Random5();
        // GameObject.Find only finds active objects, so the gameover text object must be active
        // when the scene starts. Here its Text is hidden until the timer runs out.
        GameObject.Find("gameover").GetComponent<Text>().enabled = false;
        dogrusayisi = 0;
        yanlissayisi = 0;
    }

    void Yeni()
    {
        // Setting both fills back to 0 also lets the ok sound play again, since Update plays it
        // only while the ok fill is exactly 0.
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;
        // Turns the collider back on after Gecis turned it off, so the next round can start.
        GameObject.Find("Controller").GetComponent<BoxCollider>().enabled = true;
        Random5();
    }
    // Update is called once per frame
    void Update()
    {
        puan.text = score.ToString();
        // Example: with 45 seconds left the bar reads 0.75, and the time then drops by this
        // frame's length.
        fill.GetComponent<Image>().fillAmount = timeRemaining / 60; timeRemaining -= Time.deltaTime;
        // The int cast drops the fraction, so 12.7 shows as 12. On timeout every line in this
        // branch runs again on each frame until the scene changes, because LoadScene does not
        // finish within the call. So the two counts saved after it are still written.
        if (timeRemaining > 0) { sayactext.text = string.Empty + (int)timeRemaining; }
        else { sayactext.text = "0"; Debug.Log("Gameover"); GameObject.Find("gameover").GetComponent<Text>().enabled = true; PlayerPrefs.SetInt("blm", 2); PlayerPrefs.SetInt("score2", score); SceneManager.LoadScene("sonuc"); PlayerPrefs.SetInt("dogrular2", dogrusayisi); PlayerPrefs.SetInt("yanlislar2", yanlissayisi); }
        // FindGameObjectsWithTag returns only active objects. The answer check therefore runs only
        // on frames where exactly four alt-tagged objects are active.
        if (GameObject.FindGameObjectsWithTag("alt").Length == 4)
        {
            // The target and the five slot sprites are read again on every frame, since the chosen
            // indices can change once Yeni runs.
            Sprite secili = secim[currentIndexs].GetComponent<Image>().sprite;
            Sprite secilen1 = objectPool2[currentIndex6].GetComponent<Image>().sprite;
            Sprite secilen2 = objectPool2[currentIndex7].GetComponent<Image>().sprite;
            Sprite secilen3 = objectPool2[currentIndex8].GetComponent<Image>().sprite;
            Sprite secilen4 = objectPool2[currentIndex9].GetComponent<Image>().sprite;
            Sprite secilen5 = objectPool2[currentIndex10].GetComponent<Image>().sprite;
            // Each of the five blocks handles one objectPool2 slot whose sprite equals the
            // target's. The blocks have the same shape and differ only in the index they test.
            if (secili == secilen1)
            {
                // The matching slot is inactive, so it counts as right. If it is still active
                // while four alt objects remain, it counts as wrong.
                if (!objectPool2[currentIndex6].activeInHierarchy)
                {
                    winpuan.text = "+" + 51;
                    if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
                    // The fill rises by twice the frame time. At 60 fps that is about 0.033 per
                    // frame, so it reaches 1 after about 30 frames, or half a second.
                    // Image.fillAmount is clamped to 0..1, so the exact check against 1 is
                    // reached.
                    ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

                    // The point is awarded only once the fill is complete; the sound plays on its
                    // first frame. Until then, each frame repeats the "+51" text without scoring.
                    if (ok.GetComponent<Image>().fillAmount == 1)
                    {
                        dogrusayisi = dogrusayisi + 1;
                        score = score + 51;
                        winpuan.text = string.Empty;
                        // Hiding every alt object drops the count below four, so the check stops
                        // until the next round reaches four again.
                        GameObject[] altobj = GameObject.FindGameObjectsWithTag("alt");
                        foreach (GameObject objes in altobj)
                        {
                            objes.SetActive(false);
                        }
                        panel.transform.position = poss;
                        Yeni();
                    }
                }
                else
                {
                    // Wrong branch: the yanlis fill rises at the same rate but plays no sound, and
                    // only the miss count goes up.
                    yanlis.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;
                    if (yanlis.GetComponent<Image>().fillAmount == 1)
                    {
                        yanlissayisi = yanlissayisi + 1;
                        Debug.Log("yanlış");
                        GameObject[] altobj = GameObject.FindGameObjectsWithTag("alt");
                        foreach (GameObject objes in altobj)
                        {
                            objes.SetActive(false);
                        }
                        panel.transform.position = poss;
                        Yeni();
                    }
                }
            }

            // Same handling as the first block, for the slot at currentIndex7.
            if (secili == secilen2)
            {
                if (!objectPool2[currentIndex7].activeInHierarchy)
                {
                    winpuan.text = "+" + 51;
                    if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
                    ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;
                    if (ok.GetComponent<Image>().fillAmount == 1)
                    {
                        dogrusayisi = dogrusayisi + 1;
                        score = score + 51;

                        winpuan.text = string.Empty;
                        GameObject[] altobj = GameObject.FindGameObjectsWithTag("alt");
                        foreach (GameObject objes in altobj)
                        {
                            objes.SetActive(false);
                        }
                        panel.transform.position = poss;
                        Yeni();
                    }
                }
                else
                {
                    yanlis.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

                    if (yanlis.GetComponent<Image>().fillAmount == 1)
                    {
                        Debug.Log("yanlış");
                        yanlissayisi = yanlissayisi + 1;
                        GameObject[] altobj = GameObject.FindGameObjectsWithTag("alt");
                        foreach (GameObject objes in altobj)
                        {
                            objes.SetActive(false);
                        }
                        panel.transform.position = poss;
                        Yeni();
                    }
                }
            }

            // Same handling, for the slot at currentIndex8.
            if (secili == secilen3)
            {
                if (!objectPool2[currentIndex8].activeInHierarchy)
                {
                    winpuan.text = "+" + 51;
                    if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
                    ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;
                    if (ok.GetComponent<Image>().fillAmount == 1)
                    {
                        dogrusayisi = dogrusayisi + 1;
                        score = score + 51;

                        winpuan.text = string.Empty;
                        GameObject[] altobj = GameObject.FindGameObjectsWithTag("alt");
                        foreach (GameObject objes in altobj)
                        {
                            objes.SetActive(false);
                        }
                        panel.transform.position = poss;
                        Yeni();
                    }
                }
                else
                {
                    yanlis.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

                    if (yanlis.GetComponent<Image>().fillAmount == 1)
                    {
                        Debug.Log("yanlış");
                        yanlissayisi = yanlissayisi + 1;
                        GameObject[] altobj = GameObject.FindGameObjectsWithTag("alt");
                        foreach (GameObject objes in altobj)
                        {
                            objes.SetActive(false);
                        }
                        panel.transform.position = poss;
                        Yeni();
                    }
                }
            }
            // Same handling, for the slot at currentIndex9.
            if (secili == secilen4)
            {
                if (!objectPool2[currentIndex9].activeInHierarchy)
                {
                    winpuan.text = "+" + 51;
                    if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
                    ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;
                    if (ok.GetComponent<Image>().fillAmount == 1)
                    {
                        dogrusayisi = dogrusayisi + 1;
                        score = score + 51;

                        winpuan.text = string.Empty;
                        GameObject[] altobj = GameObject.FindGameObjectsWithTag("alt");
                        foreach (GameObject objes in altobj)
                        {
                            objes.SetActive(false);
                        }
                        panel.transform.position = poss;
                        Yeni();
                    }
                }
                else
                {
                    yanlis.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;
                    if (yanlis.GetComponent<Image>().fillAmount == 1)
                    {
                        Debug.Log("yanlış");
                        yanlissayisi = yanlissayisi + 1;
                        GameObject[] altobj = GameObject.FindGameObjectsWithTag("alt");
                        foreach (GameObject objes in altobj)
                        {
                            objes.SetActive(false);
                        }
                        panel.transform.position = poss;
                        Yeni();
                    }
                }
            }
            // Same handling, for the slot at currentIndex10.
            if (secili == secilen5)
            {
                if (!objectPool2[currentIndex10].activeInHierarchy)
                {
                    winpuan.text = "+" + 51;
                    if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
                    ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;
                    if (ok.GetComponent<Image>().fillAmount == 1)
                    {
                        dogrusayisi = dogrusayisi + 1;
                        score = score + 51;

                        winpuan.text = string.Empty;
                        GameObject[] altobj = GameObject.FindGameObjectsWithTag("alt");
                        foreach (GameObject objes in altobj)
                        {
                            objes.SetActive(false);
                        }
                        panel.transform.position = poss;
                        Yeni();
                    }
                }
                else
                {
                    yanlis.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;
                    if (yanlis.GetComponent<Image>().fillAmount == 1)
                    {
                        Debug.Log("yanlış");
                        yanlissayisi = yanlissayisi + 1;
                        GameObject[] altobj = GameObject.FindGameObjectsWithTag("alt");
                        foreach (GameObject objes in altobj)
                        {
                            objes.SetActive(false);
                        }
                        panel.transform.position = poss;
                        Yeni();
                    }
                }
            }



        }
    }

    void Random5()
    {
        // Five independent draws. The int overload of Range excludes the upper bound, so each draw
        // falls in 0..Length-1.
        int rndIndex = UnityEngine.Random.Range(0, objectPool.Length);
        int rndIndex2 = UnityEngine.Random.Range(0, objectPool.Length);
        int rndIndex3 = UnityEngine.Random.Range(0, objectPool.Length);
        int rndIndex4 = UnityEngine.Random.Range(0, objectPool.Length);
        int rndIndex5 = UnityEngine.Random.Range(0, objectPool.Length);
        // The previous picks are turned off before they are replaced. On a retry this turns off
        // the try that just failed.
        objectPool[currentIndex].SetActive(false);
        objectPool[currentIndex2].SetActive(false);
        objectPool[currentIndex3].SetActive(false);
        objectPool[currentIndex4].SetActive(false);
        objectPool[currentIndex5].SetActive(false);
        currentIndex = rndIndex;
        currentIndex2 = rndIndex2;
        currentIndex3 = rndIndex3;
        currentIndex4 = rndIndex4;
        currentIndex5 = rndIndex5;
        objectPool[currentIndex].SetActive(true);
        objectPool[currentIndex2].SetActive(true);
        objectPool[currentIndex3].SetActive(true);
        objectPool[currentIndex4].SetActive(true);
        objectPool[currentIndex5].SetActive(true);
        // This runs after the new picks are active, so they are included. The array holds every
        // active image-tagged object, not only the five shown here.
        secim = GameObject.FindGameObjectsWithTag("image");


        currentIndexs = UnityEngine.Random.Range(0, secim.Length);

        // If any two of the five draws are equal, the whole pick starts over through recursion.
        // Example: draws 3, 7, 3, 1, 9 repeat 3, so it retries. The last call that finds no
        // repeats sets the final state.
        if (rndIndex == rndIndex2 || rndIndex == rndIndex3 || rndIndex == rndIndex4 || rndIndex == rndIndex5 || rndIndex2 == rndIndex3 || rndIndex2 == rndIndex4 || rndIndex2 == rndIndex5 || rndIndex3 == rndIndex4 || rndIndex3 == rndIndex5 || rndIndex4 == rndIndex5)
        {
            Random5();
        }

    }
    void randomalt()
    {
        // Same draw-and-swap as Random5, but over objectPool2 and indices 6 to 10.
        int rndalt = UnityEngine.Random.Range(0, objectPool2.Length);
        int rndalt2 = UnityEngine.Random.Range(0, objectPool2.Length);
        int rndalt3 = UnityEngine.Random.Range(0, objectPool2.Length);
        int rndalt4 = UnityEngine.Random.Range(0, objectPool2.Length);
        int rndalt5 = UnityEngine.Random.Range(0, objectPool2.Length);
        objectPool2[currentIndex6].SetActive(false);
        objectPool2[currentIndex7].SetActive(false);
        objectPool2[currentIndex8].SetActive(false);
        objectPool2[currentIndex9].SetActive(false);
        objectPool2[currentIndex10].SetActive(false);
        currentIndex6 = rndalt;
        currentIndex7 = rndalt2;
        currentIndex8 = rndalt3;
        currentIndex9 = rndalt4;
        currentIndex10 = rndalt5;
        objectPool2[currentIndex6].SetActive(true);
        objectPool2[currentIndex7].SetActive(true);
        objectPool2[currentIndex8].SetActive(true);
        objectPool2[currentIndex9].SetActive(true);
        objectPool2[currentIndex10].SetActive(true);
        // Any repeated index starts the draw over.
        if (rndalt == rndalt2 || rndalt == rndalt3 || rndalt == rndalt4 || rndalt == rndalt5 || rndalt2 == rndalt3 || rndalt2 == rndalt4 || rndalt2 == rndalt5 || rndalt3 == rndalt4 || rndalt3 == rndalt5 || rndalt4 == rndalt5)
        {
            randomalt();
        }
        Sprite secili = secim[currentIndexs].GetComponent<Image>().sprite;
        Sprite secilen1 = objectPool2[currentIndex6].GetComponent<Image>().sprite;
        Sprite secilen2 = objectPool2[currentIndex7].GetComponent<Image>().sprite;
        Sprite secilen3 = objectPool2[currentIndex8].GetComponent<Image>().sprite;
        Sprite secilen4 = objectPool2[currentIndex9].GetComponent<Image>().sprite;
        Sprite secilen5 = objectPool2[currentIndex10].GetComponent<Image>().sprite;
        // If none of the five sprites is the target's Sprite object, the draw starts over. This
        // keeps a right choice on screen, but it can only end if some objectPool2 entry has that
        // exact sprite.
        if (secili != secilen1 && secili != secilen2 && secili != secilen3 && secili != secilen4 && secili != secilen5)
        {
            randomalt();
        }
    }
    public void Gecis()
    {
        // Hides the target and logs its index before the choices appear.
        secim[currentIndexs].SetActive(false);
        print(currentIndexs);
        // The collider stays off until Yeni turns it back on, which happens only after an answer
        // is scored.
        GameObject.Find("Controller").GetComponent<BoxCollider>().enabled = false;
        randomalt();

    }

    /// <summary>
    /// Each handler hides the active object with the matching name. If that object is one of the
    /// shown objectPool2 slots, Update reads the change through activeInHierarchy.
    /// </summary>
    public void buton0() { GameObject.Find("Image0").SetActive(false); }
    public void buton1() { GameObject.Find("Image1").SetActive(false); }
    public void buton2() { GameObject.Find("Image2").SetActive(false); }
    public void buton3() { GameObject.Find("Image3").SetActive(false); }
    public void buton4() { GameObject.Find("Image4").SetActive(false); }
    public void buton5() { GameObject.Find("Image5").SetActive(false); }
    public void buton6() { GameObject.Find("Image6").SetActive(false); }
    public void buton7() { GameObject.Find("Image7").SetActive(false); }
    public void buton8() { GameObject.Find("Image8").SetActive(false); }
    public void buton9() { GameObject.Find("Image9").SetActive(false); }


}

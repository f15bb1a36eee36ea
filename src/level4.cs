/*
 * Runs a timed level of four choice stages: Update counts the timer down, shows the score and
 * judges whichever stage flag is set, while the button handlers hide one named option and raise
 * their stage's flag. A stage is judged by how many objects tagged "alt" are still active and
 * which blmNN references remain. The ok or yanlis bar then fills over about half a second before
 * the next bolum panel is shown. A later stage's block clears the earlier flag, so stages are
 * judged in order. Running out of time or reaching a verdict on stage four saves "blm" and
 * "score4" to PlayerPrefs and loads the "sonuc" scene.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class level4 : MonoBehaviour
{
    public GameObject bolum1;
    public GameObject bolum2;
    public GameObject bolum3;
    public GameObject bolum4;
    public GameObject blm12;
    public GameObject blm23;
    public GameObject blm24;
    public GameObject blm31;
    public GameObject blm33;
    public GameObject blm34;
    public GameObject blm41;
    public GameObject blm44;
    /// <summary>
    /// Stage flags raised by the button handlers; the blocks for iki, uc and dort each clear the
    /// flag before them, so once a later stage's option is clicked the earlier stage stops being
    /// judged.
    /// </summary>
    bool bir;
    bool iki;
    bool uc;
    bool dort;



    public Text sayactext;
    public Text puan;
    public Text winpuan;
    public Image ok;
    public Image yanlis;
    /// <summary>
    /// Points earned in this level, 51 for each stage judged right, so from 0 up to 204; written to
    /// "score4" when the level ends.
    /// </summary>
    int score;

    public Image fill;
    float sayac;
    /// <summary>
    /// Seconds left, set in the Inspector; Update lowers it by the frame time and ends the level
    /// once it is no longer above zero.
    /// </summary>
    public float timeRemaining;


    void Start()
    {

        // Hides the game-over text at load; it is shown again when time runs out or stage four is
        // judged. GameObject.Find only locates active objects, so "gameover" must be active in the
        // scene at start.
        GameObject.Find("gameover").GetComponent<Text>().enabled = false;
    }

    void Update()
    {
      


        puan.text = score.ToString();
        // The bar assumes a 60-second budget: 45 seconds left gives a fill of 0.75, and 15 seconds
        // gives 0.25.
        fill.GetComponent<Image>().fillAmount = timeRemaining / 60;

     
        timeRemaining -= Time.deltaTime;

        if (timeRemaining > 0)
        {

            

            
            // The cast truncates, so 12.7 seconds shows as "12".
            sayactext.text = "" + (int)timeRemaining;

        }
        else
        {

            // Out of time: the level ends with the score earned so far, whichever stage is
            // showing.
            sayactext.text = "0";
            Debug.Log("Gameover");
            GameObject.Find("gameover").GetComponent<Text>().enabled = true;

            PlayerPrefs.SetInt("blm", 4);
            PlayerPrefs.SetInt("score4", score);
            SceneManager.LoadScene("sonuc");


        }
        // A stage is judged once the "alt" count falls to its target; the blmNN references that
        // must still be active decide right or wrong. Here one "alt" must remain, and it must be
        // blm12.
        if (bir == true)
        {
            // FindGameObjectsWithTag returns only active objects, so each option hidden by a
            // button lowers this count.
            int altSayisi = GameObject.FindGameObjectsWithTag("alt").Length;

            if (altSayisi <= 1)
            {
                if (blm12.activeInHierarchy == true)
                {

                    winpuan.text = "+51";
                    // At 2 per second the bar fills in about half a second; at 60 frames per
                    // second each frame adds about 0.033.
                    ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;


                    // Image clamps fillAmount to the 0 to 1 range, so this exact check is met on
                    // the frame the bar fills; the points are added then, and both bars are reset
                    // so the next stage starts empty.
                    if (ok.GetComponent<Image>().fillAmount == 1)
                    {
                        score = score + 51;
                        winpuan.text = "";
                        Debug.Log("doğru");
                        bolum1.SetActive(false);
                        bolum2.SetActive(true);
                     
                        ok.GetComponent<Image>().fillAmount = 0;
                        yanlis.GetComponent<Image>().fillAmount = 0;





                    }
                }
                else
                {
                    Debug.Log("yanlış");


                    // A wrong choice also moves on to the next panel once its bar fills, but adds
                    // no points.
                    yanlis.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;


                    if (yanlis.GetComponent<Image>().fillAmount == 1)
                    {
                        bolum1.SetActive(false);
                        bolum2.SetActive(true);

                      
                        ok.GetComponent<Image>().fillAmount = 0;
                        yanlis.GetComponent<Image>().fillAmount = 0;




                    }
                }


            }
        }
        if (iki == true)
        {
            // Clearing bir here stops stage one from being judged once any stage-two option has
            // been clicked.
            bir = false;
            int altSayisi = GameObject.FindGameObjectsWithTag("alt").Length;

            // Stage two is judged at two or fewer remaining "alt" objects, which must be blm23 and
            // blm24.
            if (altSayisi <= 2)
            {
                if (blm23.activeInHierarchy == true && blm24.activeInHierarchy == true)
                {

                    Debug.Log("doğru");
                    winpuan.text = "+51";
                    ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;


                    if (ok.GetComponent<Image>().fillAmount == 1)
                    {
                        score = score + 51;
                        winpuan.text = "";
                        bolum2.SetActive(false);
                        bolum3.SetActive(true);
                      
                        ok.GetComponent<Image>().fillAmount = 0;
                        yanlis.GetComponent<Image>().fillAmount = 0;

                    }
                }
                else
                {
                    Debug.Log("yanlış");


                    yanlis.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;


                    if (yanlis.GetComponent<Image>().fillAmount == 1)
                    {
                        bolum2.SetActive(false);
                        bolum3.SetActive(true);
                      
                        ok.GetComponent<Image>().fillAmount = 0;
                        yanlis.GetComponent<Image>().fillAmount = 0;




                    }
                }


            }
        }


        if (uc == true)
        {
            // Clearing iki hands judging from stage two to stage three.
            iki = false;
            int altSayisi = GameObject.FindGameObjectsWithTag("alt").Length;

            // Stage three is judged at three or fewer remaining "alt" objects, which must be
            // blm31, blm33 and blm34.
            if (altSayisi <= 3)
            {
                if (blm31.activeInHierarchy == true && blm33.activeInHierarchy == true && blm34.activeInHierarchy == true)
                {

                    Debug.Log("doğru");
                    winpuan.text = "+51";
                    ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;


                    if (ok.GetComponent<Image>().fillAmount == 1)
                    {
                        score = score + 51;
                        winpuan.text = "";
                        bolum3.SetActive(false);
                        bolum4.SetActive(true);
                        
                        ok.GetComponent<Image>().fillAmount = 0;
                        yanlis.GetComponent<Image>().fillAmount = 0;

                    }
                }
                else
                {
                    Debug.Log("yanlış");


                    yanlis.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;


                    if (yanlis.GetComponent<Image>().fillAmount == 1)
                    {
                        bolum3.SetActive(false);
                        bolum4.SetActive(true);
                       
                        ok.GetComponent<Image>().fillAmount = 0;
                        yanlis.GetComponent<Image>().fillAmount = 0;




                    }
                }
            }


        }

        // The last stage ends the level on its judgement by saving and loading the result scene:
        // a right answer once its bar has filled and its points are added, a wrong one at once.
        if (dort == true)
        {
            // Clearing uc stops stage three from being judged; dort itself is not cleared, because
            // this stage ends the level.
            uc = false;
            int altSayisi = GameObject.FindGameObjectsWithTag("alt").Length;

            // Stage four is judged at two or fewer remaining "alt" objects, which must be blm41
            // and blm44.
            if (altSayisi <= 2)
            {
                if (blm41.activeInHierarchy == true && blm44.activeInHierarchy == true)
                {

                    Debug.Log("doğru");
                    winpuan.text = "+51";
                    ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;


                    if (ok.GetComponent<Image>().fillAmount == 1)
                    {
                        score = score + 51;
                        winpuan.text = "";
                        GameObject.Find("gameover").GetComponent<Text>().enabled = true;
                        PlayerPrefs.SetInt("blm", 4);
                        PlayerPrefs.SetInt("score4", score);
                        SceneManager.LoadScene("sonuc");

                        // These resets still run in this frame, because the scene change does not
                        // happen until after this Update returns.
                        ok.GetComponent<Image>().fillAmount = 0;
                        yanlis.GetComponent<Image>().fillAmount = 0;

                    }
                }
                else
                {
                    Debug.Log("yanlış");
                    GameObject.Find("gameover").GetComponent<Text>().enabled = true;
                    PlayerPrefs.SetInt("blm", 4);
                    PlayerPrefs.SetInt("score4", score);
                    SceneManager.LoadScene("sonuc");

                    yanlis.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;


                    if (yanlis.GetComponent<Image>().fillAmount == 1)
                    {

                        ok.GetComponent<Image>().fillAmount = 0;
                        yanlis.GetComponent<Image>().fillAmount = 0;




                    }
                }
            }


        }




    }




   

    public void buton1()
    {
        // Hides the chosen option and marks stage one for judging in Update. GameObject.Find only
        // locates active objects, so the named option must still be active when the button fires.
        GameObject.Find("Image (3)").SetActive(false);
        bir = true;


    }
    public void buton2()
    {
        GameObject.Find("Image (4)").SetActive(false);
        bir = true;
    }
    public void buton3()
    {
        GameObject.Find("Image (5)").SetActive(false);
        bir = true;
    }


    


    public void butonblm21()
    {
        // Stage-two handlers follow the same pattern: hide the named option and raise iki.
        // Clicking blm23 or blm24 hides one of the options that judging needs, so the stage is
        // judged wrong.
        GameObject.Find("blm21").SetActive(false);
        iki = true;
    }

    public void butonblm22()
    {
        GameObject.Find("blm22").SetActive(false);
        iki = true;
    }

    public void butonblm23()
    {
        GameObject.Find("blm23").SetActive(false);
        iki = true;
    }

    public void butonblm24()
    {
        GameObject.Find("blm24").SetActive(false);
        iki = true;
    }

    public void butonblm25()
    {
        GameObject.Find("blm25").SetActive(false);
        iki = true;

    }




    public void butonblm31()
    {
        // Stage-three options; judging wants blm31, blm33 and blm34 left active, so clicking any
        // of those three makes the answer wrong once the count falls to three.
        GameObject.Find("blm31").SetActive(false);
        uc = true;
    }

    public void butonblm32()
    {
        GameObject.Find("blm32").SetActive(false);
        uc = true;
    }

    public void butonblm33()
    {
        GameObject.Find("blm33").SetActive(false);
        uc = true;
    }

    public void butonblm34()
    {
        GameObject.Find("blm34").SetActive(false);
        uc = true;
    }

    public void butonblm35()
    {
        GameObject.Find("blm35").SetActive(false);
        uc = true;
    }

    public void butonblm36()
    {
        GameObject.Find("blm36").SetActive(false);
        uc = true;
    }

    public void butonblm37()
    {
        GameObject.Find("blm37").SetActive(false);
        uc = true;
    }



    public void butonblm41()
    {
        // Stage-four options; clicking blm41 or blm44 means the stage is judged wrong once the
        // count falls to two, and that ends the level at once.
        GameObject.Find("blm41").SetActive(false);
        dort = true;
    }

    public void butonblm42()
    {
        GameObject.Find("blm42").SetActive(false);
        dort = true;
    }

    public void butonblm43()
    {
        GameObject.Find("blm43").SetActive(false);
        dort = true;
    }

    public void butonblm44()
    {
        GameObject.Find("blm44").SetActive(false);
        dort = true;
    }

    public void butonblm45()
    {
        GameObject.Find("blm45").SetActive(false);
        dort = true;
    }










}

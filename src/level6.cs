/*
 * Runs a timed matching round. altiki deals a bottom row of four items from altikii, one index
 * from each of the ranges 0..2, 3..4, 5..7 and 8..9, kept in a1 to a4. seviye1, seviye2 or
 * seviye3, chosen by score, deal two, three or four monster pictures, with can1 to can4 holding
 * their indices. The can buttons test a monster against the bottom items it may match, hide a
 * matched item and set dgr, or else set ynls. Update plays the ok or yanlis fill, updates counts
 * and score, and deals the next round; at time out, results go to PlayerPrefs and the sonuc scene
 * loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class level6 : MonoBehaviour
{
    /// <summary>
    /// Monster pictures for slots one to four; each stage draws every slot's index from its own
    /// part of 0..9.
    /// </summary>
    public GameObject[] canavarimg1;
    public GameObject[] canavarimg2;
    public GameObject[] canavarimg3;
    public GameObject[] canavarimg4;
    /// <summary>
    /// Bottom-row items; a1 to a4 index into this array, and an item's active state shows whether
    /// it is still unmatched.
    /// </summary>
    public GameObject[] altikii;

   public GameObject canpanel1;
    public GameObject canpanel2;
    public GameObject canpanel3;
    public GameObject canpanel4;

    public GameObject altpanel2;

    public Text starttext;
    int dogrusayisi;
    int yanlissayisi;
    int can1;
    int can2;
    int can3;
    int can4;

    /// <summary>
    /// Indices into altikii of the current bottom row, one per range dealt by altiki.
    /// </summary>
    int a1;
    int a2;
    int a3;
    int a4;
    int a5;

    /// <summary>
    /// Set by the buttons and cleared by every deal; while one is set, Update runs its fill
    /// animation.
    /// </summary>
    bool dgr;
    bool ynls;
    public Text sayactext;
    public Text puan;
    public Text winpuan;
    public Image ok;
    public Image yanlis;
    int score;
    public Image fill;
    float sayac;
    public float timeRemaining;
   
    /// <summary>
    /// The bottom row must be dealt before seviye1, since seviye1 compares the monsters against
    /// a1..a4 and altikii.
    /// </summary>
    void Start()
    {
        dogrusayisi = 0;
        yanlissayisi = 0;

        altiki();
        seviye1();
        GameObject.Find("gameover").GetComponent<Text>().enabled = false;
       

    }
    void Update()
    {
        

        puan.text = score.ToString();
        // The timer bar is scaled to 60 seconds: with 30 seconds left it is half full, and the
        // counter shows whole seconds, 12.7 as 12.
        fill.GetComponent<Image>().fillAmount = timeRemaining/60f;
        timeRemaining -= Time.deltaTime;
        if (timeRemaining > 0)
        {
            sayactext.text = string.Empty + (int)timeRemaining;
        }
        else
        {
            // Runs on every frame once time is out, storing level 6 as blm with its score and
            // counts and loading the sonuc scene.
            sayactext.text = "0";
            Debug.Log("Gameover");
            GameObject.Find("gameover").GetComponent<Text>().enabled = true;
            PlayerPrefs.SetInt("blm", 6);
            PlayerPrefs.SetInt("score6", score);
            SceneManager.LoadScene("sonuc");
            PlayerPrefs.SetInt("dogrular6", dogrusayisi);
            PlayerPrefs.SetInt("yanlislar6", yanlissayisi);
               
               
            
        }
        // FindGameObjectsWithTag returns only active objects, so this is zero once every
        // alt-tagged object has been hidden, and a fresh row is then dealt.
        int alt = GameObject.FindGameObjectsWithTag("alt").Length;
        if (alt==0)
        {
            altiki();
            
        }

        if (dgr)
        {
            // The point value depends on the score from before this answer, and the next round is
            // dealt for the score after it: with 102 points, +17 makes 119, and the next round uses
            // the three-monster stage.
            if (score<118)
            {
            // The sound plays only on the frame the fill is still empty, so once per answer;
            // fillAmount is clamped to 1, which lets the full test fire after about half a second.
            if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
                winpuan.text = "+17";
                ok.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
                if (ok.GetComponent<Image>().fillAmount == 1)
                {
                    dogrusayisi += 1;
                    score += 17;
                    winpuan.text = string.Empty;

                    if (score<118) seviye1(); else seviye2();
                }
            }
            else if (score<298)
            {
                if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
                winpuan.text = "+20";
                ok.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
                if (ok.GetComponent<Image>().fillAmount == 1)
                {
                    dogrusayisi += 1;
                    score += 20;
                    winpuan.text = string.Empty;

                    // From 279 points, +20 gives 299, which reaches 298 and moves the next round
                    // to the four-monster stage.
                    if (score<298) seviye2(); else seviye3();
                }
            }
            else
            {
                winpuan.text = "+23";
                if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
                ok.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
                if (ok.GetComponent<Image>().fillAmount == 1)
                {
                    dogrusayisi += 1;
                    score += 23;
                    winpuan.text = string.Empty;

                    seviye3();
                }
            }

        }
        // A wrong answer costs no points: the yanlis fill runs, the count goes up and a new round
        // is dealt at the same stage.
        if (ynls)
        {
            if (score < 118)
            {
                yanlis.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
                if (yanlis.GetComponent<Image>().fillAmount == 1)
                {
                    yanlissayisi += 1;

                    seviye1();
                }
            }
            else if (score < 298)
            {
                yanlis.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;

                if (yanlis.GetComponent<Image>().fillAmount == 1)
                {
                    yanlissayisi += 1;

                    seviye2();
                }
            }
            else
            {
                yanlis.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;

                if (yanlis.GetComponent<Image>().fillAmount == 1)
                {
                    yanlissayisi += 1;

                    seviye3();
                }
            }
        }
    }
    /// <summary>
    /// Deals the two-monster round: resets both fills and flags, shows two panels and re-enables
    /// their buttons, and hides every object tagged image. It then shows picture can1 from 0..5 and
    /// can2 from 6..9.
    /// </summary>
    void seviye1()
    {
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;

        dgr = false;
        ynls = false;
        canpanel1.SetActive(true);
        canpanel2.SetActive(true);
   

        GameObject.Find("canbtn1").GetComponent<Button>().interactable = true;
        GameObject.Find("canbtn2").GetComponent<Button>().interactable = true;
      

        GameObject[] images = GameObject.FindGameObjectsWithTag("image");

        foreach (GameObject image in images)
        {
            image.SetActive(false);
        }

        int img1 = Random.Range(0, 6);
        canavarimg1[img1].SetActive(true);
        can1 = img1;

        int img2 = Random.Range(6, 10);
        canavarimg2[img2].SetActive(true);
        can2 = img2;

        // Re-deals by calling itself when neither monster matches a bottom item a button could
        // accept. can1 can pair with a1, a2 or a3, and can2 with a3 or a4, since 6..9 only meets
        // a3 at 6 or 7.
        if (can1!=a1&&can1!=a2&&can2!=a4&&can2!=a3&&can1!=a3)
        {
            seviye1();
        }

        // A match also forces a re-deal when its bottom item is already hidden. Each nested call
        // deals from scratch and sets can1 and can2, so the tests after it read the newest deal.
        if (can1==a1)
        {
            if (altikii[a1].activeInHierarchy==false)
            {
                seviye1();
            }
        }
        if (can1 == a2)
        {
            if (altikii[a2].activeInHierarchy == false)
            {
                seviye1();
            }
        }
        if (can1 == a3)
        {
            if (altikii[a3].activeInHierarchy == false)
            {
                seviye1();
            }
        }
        if (can2 == a4)
        {
            if (altikii[a4].activeInHierarchy == false)
            {
                seviye1();
            }
        }
        if (can2 == a3)
        {
            if (altikii[a3].activeInHierarchy == false)
            {
                seviye1();
            }
        }
       

    }

    /// <summary>
    /// Same as seviye1 for three monsters: can1 from 0..2, can2 from 3..6 and can3 from 7..9. The
    /// re-deal rules pair can1 with a1, can2 with a2 or a3, and can3 with a3 or a4.
    /// </summary>
    void seviye2()
    {
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;

        dgr = false;
        ynls = false;
        canpanel1.SetActive(true);
        canpanel2.SetActive(true);
        canpanel3.SetActive(true);

        GameObject.Find("canbtn1").GetComponent<Button>().interactable = true;
        GameObject.Find("canbtn2").GetComponent<Button>().interactable = true;
        GameObject.Find("canbtn3").GetComponent<Button>().interactable = true;

        GameObject[] images = GameObject.FindGameObjectsWithTag("image");

        foreach (GameObject image in images)
        {
            image.SetActive(false);
        }

        int img1 = Random.Range(0, 3);
        canavarimg1[img1].SetActive(true);
        can1 = img1;

        int img2 = Random.Range(3, 7);
        canavarimg2[img2].SetActive(true);
        can2 = img2;

        int img3 = Random.Range(7, 10);
        canavarimg3[img3].SetActive(true);
        can3 = img3;

        if (can1 != a1 && can2 != a2 && can2 != a3 && can3 != a3 && can3 != a4)
        {
            seviye2();
        }


        if (can1 == a1)
        {
            if (altikii[a1].activeInHierarchy == false)
            {
                seviye2();
            }
        }
        if (can2 == a2)
        {
            if (altikii[a2].activeInHierarchy == false)
            {
                seviye2();
            }
        }
        if (can2 == a3)
        {
            if (altikii[a3].activeInHierarchy == false)
            {
                seviye2();
            }
        }
        if (can3 == a4)
        {
            if (altikii[a4].activeInHierarchy == false)
            {
                seviye2();
            }
        }
        if (can3 == a3)
        {
            if (altikii[a3].activeInHierarchy == false)
            {
                seviye2();
            }
        }

    }

    /// <summary>
    /// Four monsters drawn from the same ranges altiki uses, so each slot can only match the bottom
    /// item of its own range: can1 with a1, can2 with a2, can3 with a3 and can4 with a4.
    /// </summary>
    void seviye3()
    {
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;

        dgr = false;
        ynls = false;
        canpanel1.SetActive(true);
        canpanel2.SetActive(true);
        canpanel3.SetActive(true);
        canpanel4.SetActive(true);

        GameObject.Find("canbtn1").GetComponent<Button>().interactable = true;
        GameObject.Find("canbtn2").GetComponent<Button>().interactable = true;
        GameObject.Find("canbtn3").GetComponent<Button>().interactable = true;
        GameObject.Find("canbtn4").GetComponent<Button>().interactable = true;

        GameObject[] images = GameObject.FindGameObjectsWithTag("image");

        foreach (GameObject image in images)
        {
            image.SetActive(false);
        }

        int img1 = Random.Range(0, 3);
        canavarimg1[img1].SetActive(true);
        can1 = img1;

        int img2 = Random.Range(3, 5);
        canavarimg2[img2].SetActive(true);
        can2 = img2;

        int img3 = Random.Range(5, 8);
        canavarimg3[img3].SetActive(true);
        can3 = img3;

        int img4 = Random.Range(8, 10);
        canavarimg4[img4].SetActive(true);
        can4 = img4;

        // Re-deals when no slot matches; for example, can3 of 6 against an a3 of 7, with no other
        // match, calls seviye3 again.
        if (can1 != a1 && can2 != a2 && can3 != a3 && can4 != a4)
        {
            seviye3();
        }


        if (can1 == a1)
        {
            if (altikii[a1].activeInHierarchy == false)
            {
                seviye3();
            }
        }
        if (can2 == a2)
        {
            if (altikii[a2].activeInHierarchy == false)
            {
                seviye3();
            }
        }
        if (can3 == a3)
        {
            if (altikii[a3].activeInHierarchy == false)
            {
                seviye3();
            }
        }
        if (can4 == a4)
        {
            if (altikii[a4].activeInHierarchy == false)
            {
                seviye3();
            }
        }

    }
    /// <summary>
    /// Shows the bottom panel and four altikii items, one from each range; items still active from
    /// an earlier row are not hidden here.
    /// </summary>
    void altiki()
    {
        altpanel2.SetActive(true);
       

        int alt1 = Random.Range(0, 3);
        int alt2 = Random.Range(3, 5);
        int alt3 = Random.Range(5, 8);
        int alt4 = Random.Range(8, 10);

        a1 = alt1;
        a2 = alt2;
        a3 = alt3;
        a4 = alt4;

        altikii[alt1].SetActive(true);
        altikii[alt2].SetActive(true);
        altikii[alt3].SetActive(true);
        altikii[alt4].SetActive(true);
    }
    /// <summary>
    /// Disables its button so the monster is answered once per round. Below 118 points can1, drawn
    /// from 0..5, may match a1, a2 or a3; in later stages it may match only a1, because can1 is
    /// then drawn from 0..2.
    /// </summary>
    public void can1btn()
    {
        starttext.enabled = false;
        GameObject.Find("canbtn1").GetComponent<Button>().interactable = false;
        if (score<118)
        {
            if (can1 == a1)
            {
                altikii[a1].SetActive(false);
                dgr = true;
            }
            else if (can1 == a2)
            {
                altikii[a2].SetActive(false);
                dgr = true;
            }
            else if (can1 == a3)
            {
                altikii[a3].SetActive(false);
                dgr = true;
            }
            else
            {
                ynls = true;
            }
        }
        else
        {

            if (can1 == a1)
            {
                altikii[a1].SetActive(false);
                dgr = true;
            }
            else
            {
                ynls = true;
            }
        }
    }
    /// <summary>
    /// Accepted bottom items follow the range can2 was drawn from: a3 or a4 for 6..9, a2 or a3 for
    /// 3..6, and only a2 for 3..4.
    /// </summary>
    public void can2btn()
    {
        starttext.enabled = false;
        GameObject.Find("canbtn2").GetComponent<Button>().interactable = false;
        if (score < 118)
        {
            if (can2 == a3)
            {
                altikii[a3].SetActive(false);
                dgr = true;
            }
            else if (can2 == a4)
            {
                altikii[a4].SetActive(false);
                dgr = true;
            }
            else
            {
                ynls = true;
            }
        }
        else if (score<298)
        {
            if (can2 == a2)
            {
                altikii[a2].SetActive(false);
                dgr = true;
            }
            else if (can2 == a3)
            {
                altikii[a3].SetActive(false);
                dgr = true;
            }
            else
            {
                ynls = true;
            }
        }
        else
        {
            if (can2 == a2)
            {
                altikii[a2].SetActive(false);
                dgr = true;
            }
            else
            {
                ynls = true;
            }
        }
    }
    /// <summary>
    /// Below 298 points can3 comes from 7..9 and may match a3 (at 7) or a4 (at 8 or 9); in the
    /// four-monster stage it comes from 5..7 and matches a3 only.
    /// </summary>
    public void can3btn()
    {
        GameObject.Find("canbtn3").GetComponent<Button>().interactable = false;
        if (score < 298)
        {
            if (can3 == a3)
            {
                altikii[a3].SetActive(false);
                dgr = true;
            }
            else if (can3 == a4)
            {
                altikii[a4].SetActive(false);
                dgr = true;
            }
            else
            {
                ynls = true;
            }
        }
        else
        {
            if (can3 == a3)
            {
                altikii[a3].SetActive(false);
                dgr = true;
            }
            else
            {
                ynls = true;
            }
        }
    }
    /// <summary>
    /// can4 is drawn from 8..9, the same range as a4, so a4 is its only possible match.
    /// </summary>
    public void can4btn()
    {
        GameObject.Find("canbtn4").GetComponent<Button>().interactable = false;

            if (can4 == a4)
            {
                altikii[a4].SetActive(false);
                dgr = true;
            }
            else
            {
                ynls = true;
            }

    }
   

}

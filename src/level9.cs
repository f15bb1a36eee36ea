/*
 * Runs a timed puzzle that shows five distinct random numbers; the player removes objects until
 * the remaining values add up to a displayed target. Create, Create2 and Create3 build a puzzle
 * with growing number ranges and choose three of the five values for the target toplam. Each
 * button method hides one object and recomputes aratoplam from the objects still active. Update
 * compares the two each frame: an equal sum fills the ok bar and scores, a smaller remaining sum
 * fills the yanlis bar, and either outcome leads to a new puzzle whose range depends on the score.
 * When time runs out, the score and counts go into PlayerPrefs and the "sonuc" scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class level9 : MonoBehaviour
{
    /// <summary>
    /// texts[0..4] show the five values and texts[5] the target, so at least six entries are
    /// needed.
    /// </summary>
    public Text[] texts;
    /// <summary>
    /// Holds the five values by position so the Create methods can pick target terms by index. It
    /// needs at least five entries.
    /// </summary>
    public int[] deger;
    /// <summary>
    /// Target: the sum of three of the five values, set by the Create methods.
    /// </summary>
    private int toplam;
    public Text starttext;
    /// <summary>
    /// The five removable objects, in the same order as a..e and texts[0..4]. The button methods
    /// read their active state to know which values remain.
    /// </summary>
    public GameObject aa;
    public GameObject bb;
    public GameObject cc;
    public GameObject dd;
    public GameObject ee;

    private bool dogru;
    private bool yanlıs;

    /// <summary>
    /// Correct and wrong puzzle counts, saved as "dogrular9" and "yanlislar9" when time runs out.
    /// </summary>
    private int dogrusayisi;
    private int yanlissayisi;
    public Text sayactext;
    public Text puan;
    public Text winpuan;
    public Image ok;
    public Image yanlis;

    private int score;
    public Image fill;

    private float sayac;
    public float timeRemaining;

    /// <summary>
    /// Start positions of aa..ee, read once in Start so every new puzzle can put back objects that
    /// Update has shifted.
    /// </summary>
    private Vector3 posa;
    private Vector3 posb;
    private Vector3 posc;
    private Vector3 posd;
    private Vector3 pose;
  
    private void Start()
    {
        dogrusayisi = 0;
        yanlissayisi = 0;
     
        posa = aa.GetComponent<RectTransform>().position;
        posb = bb.GetComponent<RectTransform>().position;
        posc = cc.GetComponent<RectTransform>().position;
        posd = dd.GetComponent<RectTransform>().position;
        pose = ee.GetComponent<RectTransform>().position;
        Create();
       

        GameObject.Find("gameover").GetComponent<Text>().enabled = false;
    }

    private void Create()
    {
        // 999 is above any possible target (at most 29 + 28 + 27 = 84), so neither comparison in
        // Update fires until a button stores a real sum.
        aratoplam = 999;
        // Resetting the ok bar to 0 also re-arms the success sound in Update.
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;
        aa.GetComponent<RectTransform>().position = posa;
        bb.GetComponent<RectTransform>().position = posb;
        cc.GetComponent<RectTransform>().position = posc;
        dd.GetComponent<RectTransform>().position = posd;
        ee.GetComponent<RectTransform>().position = pose;
        // Objects hidden by the buttons are reactivated, so every puzzle starts with all five
        // values present.
        aa.SetActive(true);
        bb.SetActive(true);
        cc.SetActive(true);
        dd.SetActive(true);
        ee.SetActive(true);
        dogru = false;
        yanlıs = false;
        // Values are 1..9 here, since the int upper bound is excluded.
        a = Random.Range(1, 10);
        texts[0].text = a.ToString();
        b = Random.Range(1, 10);
        texts[1].text = b.ToString();
        c = Random.Range(1, 10);
        texts[2].text = c.ToString();
        d = Random.Range(1, 10);
        texts[3].text = d.ToString();
        e = Random.Range(1, 10);
        texts[4].text = e.ToString();

        // Target indices: the first is 0 or 1, the second is always 2 because Range(2, 3) can only
        // return 2, and the third is 3 or 4. The three positions are therefore always different.
        int randomsayidegerlendirici = Random.Range(0, 2);
        int randomsayidegerlendirici2 = Random.Range(2, 3);
        int randomsayidegerlendirici3 = Random.Range(3, 5);
        Debug.Log(randomsayidegerlendirici);
        Debug.Log(randomsayidegerlendirici2);
        Debug.Log(randomsayidegerlendirici3);


        deger[0] = a;
        deger[1] = b;
        deger[2] = c;
        deger[3] = d;
        deger[4] = e;

        

       
        

        // For example, a..e = 4, 7, 1, 8, 3 with indices 1, 2 and 4 gives 7 + 1 + 3 = 11, and
        // removing the 4 and the 8 leaves exactly that sum.
        toplam =  deger[randomsayidegerlendirici] + deger[randomsayidegerlendirici2] + deger[randomsayidegerlendirici3];
        texts[5].text = toplam.ToString();
        Debug.Log("toplam" + toplam.ToString()); ;

        // Any repeated value causes a full redraw through a recursive call; the label is cleared
        // first and set again by the inner call. With values 1..9, only 15120 of 59049 draws are
        // all distinct (about one in four), so several recursions are normal.
        if(a == b || a == c || a == d || a == e 
            || b == c || b == d || b == e
            || c == d || c == e
            || d == e)
        {
            texts[5].text = string.Empty;
            
            Create();
        }
    }
    /// <summary>
    /// Same as Create but with values 1..19. Update picks it when the score is 135–249 at the end
    /// of the previous puzzle.
    /// </summary>
    private void Create2()
    {
        aratoplam = 999;
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;
        aa.GetComponent<RectTransform>().position = posa;
        bb.GetComponent<RectTransform>().position = posb;
        cc.GetComponent<RectTransform>().position = posc;
        dd.GetComponent<RectTransform>().position = posd;
        ee.GetComponent<RectTransform>().position = pose;
        aa.SetActive(true);
        bb.SetActive(true);
        cc.SetActive(true);
        dd.SetActive(true);
        ee.SetActive(true);
        dogru = false;
        yanlıs = false;
        a = Random.Range(1, 20);
        texts[0].text = a.ToString();
        b = Random.Range(1, 20);
        texts[1].text = b.ToString();
        c = Random.Range(1, 20);
        texts[2].text = c.ToString();
        d = Random.Range(1, 20);
        texts[3].text = d.ToString();
        e = Random.Range(1, 20);
        texts[4].text = e.ToString();
        int randomsayidegerlendirici = Random.Range(0, 2);
        int randomsayidegerlendirici2 = Random.Range(2, 3);
        int randomsayidegerlendirici3 = Random.Range(3, 5);
        Debug.Log(randomsayidegerlendirici);
        Debug.Log(randomsayidegerlendirici2);
        Debug.Log(randomsayidegerlendirici3);


        deger[0] = a;
        deger[1] = b;
        deger[2] = c;
        deger[3] = d;
        deger[4] = e;







        toplam = deger[randomsayidegerlendirici] + deger[randomsayidegerlendirici2] + deger[randomsayidegerlendirici3];
        texts[5].text = toplam.ToString();
        Debug.Log("toplam" + toplam.ToString()); ;

        if (a == b || a == c || a == d || a == e
            || b == c || b == d || b == e
            || c == d || c == e
            || d == e)
        {

            texts[5].text = string.Empty;

            Create2();
        }
    }
    /// <summary>
    /// Values 1..29, picked when the score is at least 250 at the end of the previous puzzle.
    /// </summary>
    private void Create3()
    {
        aratoplam = 999;
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;
        aa.GetComponent<RectTransform>().position = posa;
        bb.GetComponent<RectTransform>().position = posb;
        cc.GetComponent<RectTransform>().position = posc;
        dd.GetComponent<RectTransform>().position = posd;
        ee.GetComponent<RectTransform>().position = pose;
        aa.SetActive(true);
        bb.SetActive(true);
        cc.SetActive(true);
        dd.SetActive(true);
        ee.SetActive(true);
        dogru = false;
        yanlıs = false;
        a = Random.Range(1, 30);
        texts[0].text = a.ToString();
        b = Random.Range(1, 30);
        texts[1].text = b.ToString();
        c = Random.Range(1, 30);
        texts[2].text = c.ToString();
        d = Random.Range(1, 30);
        texts[3].text = d.ToString();
        e = Random.Range(1, 30);
        texts[4].text = e.ToString();

        int randomsayidegerlendirici = Random.Range(0, 2);
        int randomsayidegerlendirici2 = Random.Range(2, 3);
        int randomsayidegerlendirici3 = Random.Range(3, 5);
        Debug.Log(randomsayidegerlendirici);
        Debug.Log(randomsayidegerlendirici2);
        Debug.Log(randomsayidegerlendirici3);


        deger[0] = a;
        deger[1] = b;
        deger[2] = c;
        deger[3] = d;
        deger[4] = e;







        toplam = deger[randomsayidegerlendirici] + deger[randomsayidegerlendirici2] + deger[randomsayidegerlendirici3];
        texts[5].text = toplam.ToString();
        Debug.Log("toplam" + toplam.ToString()); ;

        if (a == b || a == c || a == d || a == e
            || b == c || b == d || b == e
            || c == d || c == e
            || d == e)
        {

            texts[5].text = string.Empty;
            Create3();
        }
    }
    /// <summary>
    /// Sum of the values whose objects are still active. The button methods write it, and the
    /// Create methods reset it to 999.
    /// </summary>
    int aratoplam;

    /// <summary>
    /// The five current values, mirrored in deger and texts[0..4].
    /// </summary>
    int a;
    int b;
    int c;
    int d;
    int e;

    void Update()
    {
        puan.text = score.ToString();

        // 60-second scale: 15 seconds left fills a quarter of the bar.
        fill.GetComponent<Image>().fillAmount = timeRemaining / 60f;
        timeRemaining -= Time.deltaTime;

        if (timeRemaining > 0)
        {
            sayactext.text = string.Empty + (int)timeRemaining;
        }
        else
        {
            sayactext.text = "0";
            Debug.Log("Gameover");
            GameObject.Find("gameover").GetComponent<Text>().enabled = true;
            PlayerPrefs.SetInt("blm", 9);
            PlayerPrefs.SetInt("score9", score);
           
            // The scene load takes effect after this frame, so the two counts below are still
            // saved.
            SceneManager.LoadScene("sonuc");

            PlayerPrefs.SetInt("dogrular9", dogrusayisi);
            PlayerPrefs.SetInt("yanlislar9", yanlissayisi);
        }

        Debug.Log("aratoplam= "+aratoplam);
        // Reward label by score tier. The same thresholds decide the points and the next puzzle
        // range below.
        if (toplam == aratoplam)
        {
            if (score < 135)
            {
                winpuan.text = "+45";
            }
            else if (score < 250)
            {
                winpuan.text = "+55";
            }
            else
            {
                winpuan.text = "+65";
            }
            
            // Every object tagged "image" moves 10 units right on each frame the sums match, until
            // a Create method puts aa..ee back.
            GameObject[] images = GameObject.FindGameObjectsWithTag("image");
            foreach (GameObject image in images)
                image.transform.Translate(10 * Vector3.right);




            if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();

            // fillAmount clamps at 1, so after about half a second at 2 × deltaTime per frame the
            // check below succeeds. The Create call then resets the bar to 0.
            ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

            if (ok.GetComponent<Image>().fillAmount == 1)
            {
                dogrusayisi = dogrusayisi + 1;

                winpuan.text = string.Empty;
                // The score is tested before the points are added. A score of 130 gains 45 to
                // reach 175 but still gets a Create puzzle, and the next win then uses the +55
                // tier.
                if (score < 135)
                {
                    score = score + 45;
                    Create();
                }
                else if (score < 250)
                {
                    score = score + 55;
                    Create2();
                }
                else
                {
                    
                    score = score + 65;
                    Create3();
                }

            }


        }
        // A remaining sum below the target means too much was removed, and the wrong bar fills the
        // same way. A sum above the target is left alone so the player can keep removing.
        if (toplam > aratoplam)
        {


            GameObject[] images = GameObject.FindGameObjectsWithTag("image");
            foreach (GameObject image in images)
                image.transform.Translate(10 * Vector3.right);



            // The ok bar is not touched here, so no success sound plays.
            yanlis.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

            if (yanlis.GetComponent<Image>().fillAmount == 1)
            {
               

                // No points are taken away. Only the wrong count rises before a new puzzle of the
                // current score tier.
                yanlissayisi = yanlissayisi + 1;

               
                if (score < 135)
                {
                    Create();
                }
                else if (score < 250)
                {
                    Create2();
                }
                else
                {
                    Create3();
                }

            }
        }
    }

    /// <summary>
    /// Hides aa and rebuilds aratoplam from scratch. It starts with the other four values. Each
    /// later block for an inactive object replaces that with the three-value sum without it, and
    /// the nested checks narrow it to two values when a second object is also gone. Because the
    /// blocks run in order and overwrite each other, the result comes from the last block whose
    /// condition holds; with only cc already hidden, b + c + d + e becomes b + d + e.
    /// </summary>
    public void buttona()
    {
        starttext.enabled = false;
        aa.SetActive(false);
        
        aratoplam = b + c + d + e;
        // With bb and cc both hidden, this block ends at d + e, and the !cc block below recomputes
        // the same d + e.
        if(!bb.activeInHierarchy)
        {
            aratoplam = c + d + e;
            if (!cc.activeInHierarchy)
            {
                aratoplam = d + e;
            }
            if(!dd.activeInHierarchy)
            {
                aratoplam = c + e;
            }
            if( !ee.activeInHierarchy)
            {
                aratoplam = c + d;
            }
        }
        if (!cc.activeInHierarchy)
        {
            aratoplam = b + d + e;
            
            if (!bb.activeInHierarchy)
            {
                aratoplam = d + e;
            }
            if (!dd.activeInHierarchy)
            {
                aratoplam = b + e;
            }
            if (!ee.activeInHierarchy)
            {
                aratoplam = b + d;
            }
        }
        if (!dd.activeInHierarchy)
        {
            aratoplam = c + b + e;
            if (!cc.activeInHierarchy)
            {
                aratoplam =  b + e;
            }
            if (!bb.activeInHierarchy)
            {
                aratoplam = c + e;
            }
            if (!ee.activeInHierarchy)
            {
                aratoplam = b + d;
            }
        }
        if (!ee.activeInHierarchy)
        {
            aratoplam = c + d + b;
            if (!cc.activeInHierarchy)
            {
                aratoplam = d + b;
            }
            if (!dd.activeInHierarchy)
            {
                aratoplam = c + b;
            }
            if (!bb.activeInHierarchy)
            {
                aratoplam = c + d;
            }
        }
       


        

    }
    /// <summary>
    /// Same rebuild as buttona for bb: b is left out and aa is checked instead of bb.
    /// </summary>
    public void buttonb()
    {
        starttext.enabled = false;
        bb.SetActive(false);
        aratoplam = a + c + d + e;
        if (!aa.activeInHierarchy)
        {
            aratoplam = c + d + e;
            if (!cc.activeInHierarchy)
            {
                aratoplam = d + e;
            }
            if (!dd.activeInHierarchy)
            {
                aratoplam = c + e;
            }
            if (!ee.activeInHierarchy)
            {
                aratoplam = c + d;
            }
        }
        if (!cc.activeInHierarchy)
        {
            aratoplam = a + d + e;
            if (!aa.activeInHierarchy)
            {
                aratoplam = d + e;
            }
            if (!dd.activeInHierarchy)
            {
                aratoplam = a + e;
            }
            if (!ee.activeInHierarchy)
            {
                aratoplam = a + d;
            }
        }
        if (!dd.activeInHierarchy)
        {
            aratoplam = c + a + e;
            if (!cc.activeInHierarchy)
            {
                aratoplam = a + e;
            }
            if (!aa.activeInHierarchy)
            {
                aratoplam = c + e;
            }
            if (!ee.activeInHierarchy)
            {
                aratoplam = a + d;
            }
        }
        if (!ee.activeInHierarchy)
        {
            aratoplam = c + d + a;
            if (!cc.activeInHierarchy)
            {
                aratoplam = d + a;
            }
            if (!dd.activeInHierarchy)
            {
                aratoplam = c + a;
            }
            if (!aa.activeInHierarchy)
            {
                aratoplam = c + d;
            }
        }
    }
    /// <summary>
    /// Same rebuild for cc: c is left out and aa is checked instead of cc.
    /// </summary>
    public void buttonc()
    {
        starttext.enabled = false;
        cc.SetActive(false);
        aratoplam = b + a + d + e;
        if (!bb.activeInHierarchy)
        {
            aratoplam = a + d + e;
            if (!aa.activeInHierarchy)
            {
                aratoplam = d + e;
            }
            if (!dd.activeInHierarchy)
            {
                aratoplam = a + e;
            }
            if (!ee.activeInHierarchy)
            {
                aratoplam = a + d;
            }
        }
        if (!aa.activeInHierarchy)
        {
            aratoplam = b + d + e;

            if (!bb.activeInHierarchy)
            {
                aratoplam = d + e;
            }
            if (!dd.activeInHierarchy)
            {
                aratoplam = b + e;
            }
            if (!ee.activeInHierarchy)
            {
                aratoplam = b + d;
            }
        }
        if (!dd.activeInHierarchy)
        {
            aratoplam = a + b + e;
            if (!aa.activeInHierarchy)
            {
                aratoplam =  b + e;
            }
            if (!bb.activeInHierarchy)
            {
                aratoplam = a + e;
            }
            if (!ee.activeInHierarchy)
            {
                aratoplam = b + d;
            }
        }
        if (!ee.activeInHierarchy)
        {
            aratoplam = a + d + b;
            if (!aa.activeInHierarchy)
            {
                aratoplam = d + b;
            }
            if (!dd.activeInHierarchy)
            {
                aratoplam = a + b;
            }
            if (!bb.activeInHierarchy)
            {
                aratoplam = a + d;
            }
        }


       


    }
    /// <summary>
    /// Same rebuild for ee: e is left out, and the blocks run in the order bb, cc, dd, aa.
    /// </summary>
    public void buttone()
    {
        starttext.enabled = false;
        ee.SetActive(false);
        aratoplam = b + c + d + a;
        if (!bb.activeInHierarchy)
        {
            aratoplam = c + d + a;
            if (!cc.activeInHierarchy)
            {
                aratoplam = d + a;
            }
            if (!dd.activeInHierarchy)
            {
                aratoplam = c + a;
            }
            if (!aa.activeInHierarchy)
            {
                aratoplam = c + d;
            }
        }
        if (!cc.activeInHierarchy)
        {
            aratoplam = b + d + a;
            if (!bb.activeInHierarchy)
            {
                aratoplam = d + a;
            }
            if (!dd.activeInHierarchy)
            {
                aratoplam = b + a;
            }
            if (!aa.activeInHierarchy)
            {
                aratoplam = b + d;
            }
        }
        if (!dd.activeInHierarchy)
        {
            aratoplam = c + b + a;
            if (!cc.activeInHierarchy)
            {
                aratoplam = b + a;
            }
            if (!bb.activeInHierarchy)
            {
                aratoplam = c + a;
            }
            if (!aa.activeInHierarchy)
            {
                aratoplam = b + d;
            }
        }
        if (!aa.activeInHierarchy)
        {
            aratoplam = c + d + b;
            if (!cc.activeInHierarchy)
            {
                aratoplam = d + b;
            }
            if (!dd.activeInHierarchy)
            {
                aratoplam = c + b;
            }
            if (!bb.activeInHierarchy)
            {
                aratoplam = c + d;
            }
        }


        

    }
    /// <summary>
    /// Same rebuild for dd: d is left out, and the blocks run in the order bb, cc, aa, ee.
    /// </summary>
    public void buttond()
    {
        starttext.enabled = false;
        dd.SetActive(false);
        aratoplam = b + c + a + e;
        if (!bb.activeInHierarchy)
        {
            aratoplam = c + a + e;
            if (!cc.activeInHierarchy)
            {
                aratoplam = a + e;
            }
            if (!aa.activeInHierarchy)
            {
                aratoplam = c + e;
            }
            if (!ee.activeInHierarchy)
            {
                aratoplam = c + a;
            }
        }
        if (!cc.activeInHierarchy)
        {
            aratoplam = b + a + e;

            if (!bb.activeInHierarchy)
            {
                aratoplam = a + e;
            }
            if (!aa.activeInHierarchy)
            {
                aratoplam = b + e;
            }
            if (!ee.activeInHierarchy)
            {
                aratoplam = b + a;
            }
        }
        if (!aa.activeInHierarchy)
        {
            aratoplam = c + b + e;
            if (!cc.activeInHierarchy)
            {
                aratoplam = b + e;
            }
            if (!bb.activeInHierarchy)
            {
                aratoplam = c + e;
            }
            if (!ee.activeInHierarchy)
            {
                aratoplam = b + a;
            }
        }
        if (!ee.activeInHierarchy)
        {
            aratoplam = c + a + b;
            if (!cc.activeInHierarchy)
            {
                aratoplam = a + b;
            }
            if (!aa.activeInHierarchy)
            {
                aratoplam = c + b ;
            }
            if (!bb.activeInHierarchy)
            {
                aratoplam = c + a ;
            }
        }
    }
}

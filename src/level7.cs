/*
 * Runs a timed ordering round. seviye1, seviye2 or seviye3, chosen by score, show five, six or
 * seven tiles, a to g, and write random numbers from consecutive ranges of 30 into the texts, so
 * the numbers always increase from first to last. Tapping a tile hides it and adds points only if
 * the tile before it is already hidden; otherwise yanliss is set. Update plays the fill for dogru
 * or yanliss, counts the answer and deals the next round; at time out, results go to PlayerPrefs
 * and the sonuc scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class level7 : MonoBehaviour
{
    /// <summary>
    /// Number labels written in order by the seviye methods; seviye3 fills seven, so the array
    /// needs at least seven entries.
    /// </summary>
    public Text[] text;
    public GameObject a, b, c, d, e,f,g;
    /// <summary>
    /// Cleared by each deal and set by the tile taps; while one is set, Update runs its fill.
    /// </summary>
    bool dogru;
    bool yanliss;
    int dogrusayisi;
    int yanlissayisi;
    public Text sayactext;
    public Text puan;
    public Text winpuan;
    public Image ok;
    public Image yanlis;
    int score;
    public Image fill;
    float sayac;
    public float timeRemaining;
    public Text starttext;

    void Start()
    {
        dogrusayisi = 0;
        yanlissayisi = 0;
        seviye1();
        GameObject.Find("gameover").GetComponent<Text>().enabled = false;

    }
    void Update()
    {

        puan.text = score.ToString();
        // The timer bar is scaled to 60 seconds, and the counter shows whole seconds.
        fill.GetComponent<Image>().fillAmount = timeRemaining / 60f;
        timeRemaining -= Time.deltaTime;
        if (timeRemaining > 0)
        {
            sayactext.text = string.Empty + (int)timeRemaining;
        }
        else
        {
            // Runs on every frame once time is out, storing level 7 as blm with the score and
            // counts and loading sonuc.
            sayactext.text = "0";
            Debug.Log("Gameover");
            GameObject.Find("gameover").GetComponent<Text>().enabled = true;
            PlayerPrefs.SetInt("blm", 7);
            PlayerPrefs.SetInt("score7", score);
            SceneManager.LoadScene("sonuc");
            PlayerPrefs.SetInt("dogrular7", dogrusayisi);
            PlayerPrefs.SetInt("yanlislar7", yanlissayisi);



        }

        if (dogru)
        {
            // The sound plays only while the fill is still empty; fillAmount is clamped to 1, so
            // the full test fires after about half a second of adding 2 per second.
            if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
            ok.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
            if (ok.GetComponent<Image>().fillAmount == 1)
            {
                dogrusayisi += 1;
            // The next stage follows the score after the round: with 98 points the next round has
            // five tiles again, from 100 to 249 it has six, and from 250 it has seven.
            if (score<100)
            {
                 seviye1();
            }    
            else if (score<250)
            {
                 seviye2();
            }
            else
            {
                seviye3();
            }
            
            }
            
        }

        // A wrong tap keeps every point already earned this round; the round is dealt again at the
        // stage for the current score, which shows all its tiles again.
        if (yanliss)
        {
            yanlis.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;

            if (yanlis.GetComponent<Image>().fillAmount == 1)
            {
                yanlissayisi += 1;
                 
            if (score<100)
            {
                 seviye1();
                
            }
            else if (score < 250)
            {
                 seviye2();
                
            }
            else
            {
                
                seviye3();
            }
            }


        }
    }

   
    void seviye1()
    {
        dogru = false;
        yanliss = false;
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;

        // Only tiles a to e are shown again; f and g keep whatever state they had.
        a.SetActive(true); b.SetActive(true); c.SetActive(true);
        d.SetActive(true); e.SetActive(true); 

        // The integer form of Random.Range excludes its upper bound, so top1 is -10..19 and top2
        // is 20..49, and the two are never equal.
        int top1 = Random.Range(-10, 20);
        text[0].text = top1.ToString();

        int top2 = Random.Range(20, 50);
        text[1].text = top2.ToString();

        int top3 = Random.Range(50, 80);
        text[2].text = top3.ToString();

        int top4 = Random.Range(80, 110);
        text[3].text = top4.ToString();

        int top5 = Random.Range(110, 140);
        text[4].text = top5.ToString();
    }
    void seviye2()
    {
        dogru = false;
        yanliss = false;
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;

        a.SetActive(true); b.SetActive(true); c.SetActive(true);
        d.SetActive(true); e.SetActive(true);f.SetActive(true);

        int top1 = Random.Range(-10, 20);
        text[0].text = top1.ToString();

        int top2 = Random.Range(20, 50);
        text[1].text = top2.ToString();

        int top3 = Random.Range(50, 80);
        text[2].text = top3.ToString();

        int top4 = Random.Range(80, 110);
        text[3].text = top4.ToString();

        int top5 = Random.Range(110, 140);
        text[4].text = top5.ToString();
        
        int top6 = Random.Range(140, 170);
        text[5].text = top6.ToString();

    }
    void seviye3()
    {
        dogru = false;
        yanliss = false;
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;

        a.SetActive(true); b.SetActive(true); c.SetActive(true);
        d.SetActive(true); e.SetActive(true); f.SetActive(true);
        g.SetActive(true);

        int top1 = Random.Range(-10, 20);
        text[0].text = top1.ToString();

        int top2 = Random.Range(20, 50);
        text[1].text = top2.ToString();

        int top3 = Random.Range(50, 80);
        text[2].text = top3.ToString();

        int top4 = Random.Range(80, 110);
        text[3].text = top4.ToString();

        int top5 = Random.Range(110, 140);
        text[4].text = top5.ToString();

        int top6 = Random.Range(140, 170);
        text[5].text = top6.ToString();

        int top7 = Random.Range(170, 200);
        text[6].text = top7.ToString();

    }
    /// <summary>
    /// The first tile is always accepted and never sets a flag. Its points depend on the score at
    /// the tap: 95 becomes 104 with +9, and a tap made at 104 would add 12.
    /// </summary>
    public void buton1()
    {
        starttext.enabled = false;
        a.SetActive(false);
        if (score<100)
        {
            score += 9;
        }
        else if (score < 250)
        {
            score += 12;
        }
        else
        {
            score += 15;
        }
    }
    /// <summary>
    /// Accepted only after tile a is hidden; adds 41 in every stage.
    /// </summary>
    public void buton2()
    {
        starttext.enabled = false;
        if (a.activeInHierarchy == false)
        {
            b.SetActive(false);

            if (score<100)
        {
            score += 41;
        }
        else if (score < 250)
        {
            score += 41;
        }
        else
        {
            score += 41;
        }
        }
        else
        {
            yanliss = true;
        }
       
    }
    /// <summary>
    /// Each later tile follows the same pattern: it is accepted only if the previous tile is
    /// hidden, then adds +9, +12 or +15 according to the 100 and 250 thresholds.
    /// </summary>
    public void buton3()
    {
        starttext.enabled = false;
        if (b.activeInHierarchy == false)
        {
            c.SetActive(false);
            if (score<100)
        {
            score += 9;
        }
        else if (score < 250)
        {
            score += 12;
        }
        else
        {
            score += 15;
        }
        }
        else
        {
            yanliss = true;
        }

       
            }
    public void buton4()
    {
        starttext.enabled = false;
        if (c.activeInHierarchy == false)
        {
            d.SetActive(false);
            if (score<100)
        {
            score += 9;
        }
        else if (score < 250)
        {
            score += 12;
        }
        else
        {
            score += 15;
        }
        }
        else
        {
            yanliss = true;
        }
       
    }
    public void buton5()
    {
        starttext.enabled = false;
        if (d.activeInHierarchy == false)
        {
            e.SetActive(false);
            // The round counts as finished only when exactly four objects tagged image are still
            // active after this tile is hidden; the same test appears in buton6 and buton7.
            if (GameObject.FindGameObjectsWithTag("image").Length==4)
            {
                 dogru=true;
            }

            if (score<100)
        {
            score += 9;
        }
        else if (score < 250)
        {
            score += 12;
        }
        else
        {
            score += 15;
        }
        }
        else
        {
            yanliss = true;
        }

        
    }
    public void buton6()
    {
        starttext.enabled = false;
        if (e.activeInHierarchy == false)
        {
            f.SetActive(false);
            if (GameObject.FindGameObjectsWithTag("image").Length==4)
            {
                 dogru=true;
            }
            if (score<100)
        {
            score += 9;
        }
        else if (score < 250)
        {
            score += 12;
        }
        else
        {
            score += 15;
        }
        }
        else
        {
            yanliss = true;
        }

        
    }
    public void buton7()
    {
        starttext.enabled = false;
        if (f.activeInHierarchy == false)
        {
            g.SetActive(false);
            
            if (GameObject.FindGameObjectsWithTag("image").Length==4)
            {
                 dogru=true;
            }
            if (score<100)
        {
            score += 9;
        }
        else if (score < 250)
        {
            score += 12;
        }
        else
        {
            score += 15;
        }
        }
        else
        {
            yanliss = true;
        }

       
    }

    
}

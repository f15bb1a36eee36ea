/*
 * Runs a timed arithmetic drill with three question panels. Start records where the panels sit and
 * fills each one with a random problem through Sayiuret1, Sayiuret2 and Sayiuret3, which store the
 * answers in sonuc, sonuc2 and sonuc3. The digit-button methods append to usertxt, and each frame
 * Update compares that string against all three answers, awards points and regenerates any solved
 * problem. The score decides how many panels get physics, and when timeRemaining runs out the
 * score and correct count go into PlayerPrefs before the "sonuc" scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class level8 : MonoBehaviour
{

    /// <summary>
    /// image[0..2] are the three question panels. Start, Update and the Sayiuret methods index them
    /// directly, so the array needs at least three entries, each with a RectTransform and a
    /// Rigidbody2D.
    /// </summary>
    public GameObject[] image;



    public Text text11;
    public Text text12;
    /// <summary>
    /// Operator labels indexed by the drawn b. Entry 0 is shown for a product, 1 for a sum and 2
    /// for a difference, so at least three strings are required.
    /// </summary>
    public string[] textorta1;
    public Text text13;

    public Text text21;
    public Text text22;
    public string[] textorta2;
    public Text text23;
    public Text text31;
    public Text text32;
    public string[] textorta3;
    public Text text33;


    public Text usertxt;

   

    /// <summary>
    /// Expected answers of the three problems, compared as strings against usertxt in Update.
    /// </summary>
    private int sonuc;
    private int sonuc2;
    private int sonuc3;

    /// <summary>
    /// Count of solved problems, saved as "dogrular8" when time runs out.
    /// </summary>
    private int dogrusayisi;

    public Text starttext;

    private Vector3 pos1;
    private Vector3 pos2;
    private Vector3 pos3;


    

    public Text sayactext;
    public Text puan;
    public Text winpuan;
    public Image ok;
    public Image yanlis;

    private int score;
    public Image fill;

    private float sayac;
    public float timeRemaining;

    private void Start()
    {
   
        dogrusayisi = 0;

        // Starting positions are captured once so each regeneration can put a panel back after its
        // Rigidbody2D has moved it.
        pos1 = image[0].GetComponent<RectTransform>().position;
        pos2 = image[1].GetComponent<RectTransform>().position;
        pos3 = image[2].GetComponent<RectTransform>().position;

        Sayiuret1();
        Sayiuret2();
        Sayiuret3();

        GameObject.Find("gameover").GetComponent<Text>().enabled = false;
    }

    public void Sayiuret1()
    {
        // Both feedback fills restart at 0. Update treats an ok fill of exactly 0 as the signal to
        // play the success sound once.
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;



        image[0].SetActive(true);
        image[0].GetComponent<RectTransform>().position = pos1;

        // Random.Range with ints excludes the upper bound, so a and c are 0..9 and b is 0..2.
        int a = Random.Range(0, 10);
        int b = Random.Range(0, 3);
        int c = Random.Range(0, 10);
        text11.text = a.ToString();
        text12.text = textorta1[b];
        text13.text = c.ToString();


        // A subtraction with a smaller left operand is redrawn by calling this method again, so a
        // displayed difference is never negative: 3 - 7 is replaced, while 7 - 3 gives sonuc 4.
        // The inner call sets sonuc, and since b is still 2 here the checks below do nothing.
        if (b == 2)
        {
           if(a < c)
            {
                Sayiuret1();
            }
            else
            sonuc = a - c;

        }
        if (b == 1)
            sonuc = a + c;


        // Product case: with operands up to 9 the largest answer is 81.
        if (b == 0)
            sonuc = a * c;
    }

    public void Sayiuret2()
    {
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;
        image[1].SetActive(true);
        image[1].GetComponent<RectTransform>().position = pos2;

        // Same scheme as Sayiuret1, with operands 0..11, so answers reach 121.
        int a = Random.Range(0, 12);
        int b = Random.Range(0, 3);
        int c = Random.Range(0, 12);
        text21.text = a.ToString();
        text22.text = textorta2[b];
        text23.text = c.ToString();

        if (b == 2)
        {
            if (a < c)
            {
                Sayiuret2();
            }
            else
            sonuc2 = a - c;
        }
        if (b == 1)
            sonuc2 = a + c;


        if (b == 0)
            sonuc2 = a * c;
    }
    public void Sayiuret3()
    {

        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;

        image[2].SetActive(true);
        image[2].GetComponent<RectTransform>().position = pos3;

        // Operands 0..14, so the largest answer is 14 × 14 = 196, which still fits in three
        // digits.
        int a = Random.Range(0, 15);
        int b = Random.Range(0, 3);
        int c = Random.Range(0, 15);
        text31.text = a.ToString();
        text32.text = textorta3[b];
        text33.text = c.ToString();

        if (b == 2)
        {
            if (a < c)
            {
                Sayiuret3();
            }
            else
            sonuc3 = a - c;
        }
        if (b == 1)
            sonuc3 = a + c;


        if (b == 0)
            sonuc3 = a * c;

    }
    void Update()
    {
        puan.text =score.ToString();

        // The bar assumes a 60-second round: 30 seconds left gives a fill of 0.5.
        fill.GetComponent<Image>().fillAmount = timeRemaining / 60f;
        timeRemaining -= Time.deltaTime;

        if (timeRemaining > 0)
        {
            // The cast truncates, so 12.7 seconds shows as "12".
            sayactext.text = string.Empty + (int)timeRemaining;
        }
        else
        {
            sayactext.text = "0";
            Debug.Log("Gameover");
            GameObject.Find("gameover").GetComponent<Text>().enabled = true;

            // LoadScene only switches scenes after the current frame, so the "dogrular8" write
            // after it still runs.
            PlayerPrefs.SetInt("blm", 8);
            PlayerPrefs.SetInt("score8", score);
  
            SceneManager.LoadScene("sonuc");

            PlayerPrefs.SetInt("dogrular8", dogrusayisi);

            
        }


        // Higher scores turn on physics for more panels: below 50 only the first, 50–149 the first
        // two, and 150 and up all three. Nothing here turns simulation off again.
        if (score < 50)
        {
            image[0].GetComponent<Rigidbody2D>().simulated = true;

        }
        else if (score < 150)
        {
            image[0].GetComponent<Rigidbody2D>().simulated = true;
            image[1].GetComponent<Rigidbody2D>().simulated = true;

        }
        else
        {
            image[0].GetComponent<Rigidbody2D>().simulated = true;
            image[1].GetComponent<Rigidbody2D>().simulated = true;
            image[2].GetComponent<Rigidbody2D>().simulated = true;


        }
        // No answer in any tier exceeds three digits (196 at most), so a fourth character means
        // the entry is wrong. The input is cleared, and the panel for the current score tier gets
        // a new problem.
        int karaktersayisi = usertxt.text.Length;
        if (karaktersayisi > 3)
        { Debug.Log("yanlış");
            usertxt.text = string.Empty;
            if (score < 50)
            {
                Sayiuret1();
                
            }
            else if (score < 150)
            {
                Sayiuret2();
              
            }
            else
            {
                Sayiuret3();
                
            }
        }

        Debug.Log(sonuc.ToString());


        // The three checks run one after another on the same input. The shared ok fill grows by 2
        // × deltaTime per frame and reaches 1 after about half a second, since fillAmount is
        // clamped. Only then is the point awarded and the problem replaced, so the typed answer
        // must stay unchanged for that time.
        if (usertxt.text == sonuc.ToString())
        {
            winpuan.text = "+10";
            image[0].SetActive(false);
            // Playing only while the fill is still 0 starts the sound on the first matching frame
            // instead of every frame.
            if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
            ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

            if (ok.GetComponent<Image>().fillAmount == 1)
            {
                dogrusayisi = dogrusayisi + 1;
                Debug.Log("doğru");
                usertxt.text = string.Empty;

                score = score + 10;

                winpuan.text = string.Empty;
                Sayiuret1();
            }

        }
        if (usertxt.text == sonuc2.ToString())
        {
            winpuan.text = "+20";
            Debug.Log("doğru");
            image[1].SetActive(false);
            if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();

            ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

            if (ok.GetComponent<Image>().fillAmount == 1)
            {
                dogrusayisi = dogrusayisi + 1;
                score = score + 20;

                winpuan.text = string.Empty;
                usertxt.text = string.Empty;
                Sayiuret2();
            }
        }
        if (usertxt.text == sonuc3.ToString())
        {
            winpuan.text = "+30";
            Debug.Log("doğru");
            image[2].SetActive(false);
            if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();

            ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

            if (ok.GetComponent<Image>().fillAmount == 1)
            {
                dogrusayisi = dogrusayisi + 1;
                score = score + 30;
                winpuan.text = string.Empty;
                usertxt.text = string.Empty;
                Sayiuret3();
            }
        }
    }

    /// <summary>
    /// Keypad handlers: each digit button hides the start prompt and appends its digit, and Update
    /// does all the checking.
    /// </summary>
    public void sayi0()
    {
        starttext.enabled = false;
        usertxt.text = usertxt.text + "0";
    }
    public void sayi1()
    {
        starttext.enabled = false;
        usertxt.text = usertxt.text + "1";
    }
    public void sayi2()
    {
        starttext.enabled = false;
        usertxt.text = usertxt.text + "2";
    }
    public void sayi3()
    {
        starttext.enabled = false;
        usertxt.text = usertxt.text + "3";
    }
   public void sayi4()
    {
        starttext.enabled = false;
        usertxt.text = usertxt.text + "4";
    }
    public void sayi5()
    {
        starttext.enabled = false;
        usertxt.text = usertxt.text + "5";
    }
   public void sayi6()
    {
        starttext.enabled = false;
        usertxt.text = usertxt.text + "6";
    }
    public void sayi7()
    {
        starttext.enabled = false;
        usertxt.text = usertxt.text + "7";
    }
    public void sayi8()
    {
        starttext.enabled = false;
        usertxt.text = usertxt.text + "8";
    }
   public void sayi9()
    {
        starttext.enabled = false;
        usertxt.text = usertxt.text + "9";
    }
    /// <summary>
    /// Clears the typed answer without generating a new problem.
    /// </summary>
    public void sayic()
    {
        starttext.enabled = false;
        usertxt.text = string.Empty;
    }
}

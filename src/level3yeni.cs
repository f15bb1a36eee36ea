/*
 * Runs a timed matching game with three tiers. Each tier builds a board by switching on one random
 * element from each index pair in a target array and in three option arrays. It rolls again until
 * some option matches the target. The public alt methods compare which indices are active in the
 * target and in the chosen option, then raise the dogru or yanlıss flag. Update acts on those
 * flags every frame: it animates a feedback image, adds points and rebuilds the board, with the
 * score deciding the tier. A countdown drives the fill bar, and at zero it saves the score and
 * loads the sonuc scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// State is shared through score and the two flags. The alt methods only set the flags, Update acts
/// on them, and the seviye methods clear them. A flag stays set until the next board is built.
/// </summary>
public class level3yeni : MonoBehaviour
{
    /// <summary>
    /// Panels for the three tiers. Each seviye method shows its own panel and hides the other two,
    /// so one panel is active after any board is built.
    /// </summary>
    public GameObject bolum1;
    public GameObject bolum2;
    public GameObject bolum3;

    /// <summary>
    /// Tier-one target row. Used indices are 0, then one of 1–2 and one of 3–4, so each array needs
    /// at least five elements. altbir, altiki and altuc share this layout as the three options.
    /// </summary>
    public GameObject[] yuvarlak;
    public GameObject[] altbir;
    public GameObject[] altiki;
    public GameObject[] altuc;

    /// <summary>
    /// Tier two adds the pair 5–6, so these arrays need at least seven elements.
    /// </summary>
    public GameObject[] yuvarlak2;
    public GameObject[] altbir2;
    public GameObject[] altiki2;
    public GameObject[] altuc2;
    
    /// <summary>
    /// Tier three adds the pair 7–8, so these arrays need at least nine elements.
    /// </summary>
    public GameObject[] yuvarlak3;
    public GameObject[] altbir3;
    public GameObject[] altiki3;
    public GameObject[] altuc3;

    /// <summary>
    /// sayactext shows the whole seconds left and puan shows the score. winpuan shows the pending
    /// reward while the success image fills, and is cleared once the points are added.
    /// </summary>
    public Text sayactext;
    public Text puan;
    public Text winpuan;

    /// <summary>
    /// Feedback images used as short timers. After an answer their fillAmount climbs from 0 to 1,
    /// and the board changes only when it reaches 1.
    /// </summary>
    public Image ok;
    public Image yanlis;
    /// <summary>
    /// Total points. Besides being shown, it picks the reward and the next tier in Update (below
    /// 100, below 250, otherwise), and it is stored as score3 when time runs out.
    /// </summary>
    private int score;
    public Image fill;
    private float sayac;
    /// <summary>
    /// Seconds left, set in the Inspector and lowered every frame; the fill bar treats 60 as full.
    /// </summary>
    public float timeRemaining;
    /// <summary>
    /// Set by the alt methods when the chosen option matches the target (dogru) or not (yanlıss).
    /// Both go back to false only when a seviye method builds a new board.
    /// </summary>
    bool dogru;
    bool yanlıss;

    // Start is called before the first frame update
    void Start()
    {
        // Builds the first board at tier one; score starts at 0, which lies in the tier-one range.
        seviye1();
    }

    // Update is called once per frame
    void Update()
    {
        // The score label is refreshed every frame, not only when points change.
        puan.text = score.ToString();
        // A full bar means 60 seconds, so 45 seconds left gives 0.75. Image clamps fillAmount to
        // 0–1, so more than 60 seconds still shows a full bar.
        fill.GetComponent<Image>().fillAmount = timeRemaining /60f;
        timeRemaining -= Time.deltaTime;

        if (timeRemaining > 0) {
            // The int cast truncates: 12.7 seconds shows 12, and 0.4 shows 0 while this branch is
            // still taken.
            sayactext.text = "" + (int)timeRemaining;
        }
        else {
            // Time is up. This branch runs again each frame until the scene change takes effect.
            sayactext.text = "0";
            Debug.Log("Gameover");
            // GameObject.Find returns only active objects, so an object named gameover must be
            // active in the scene here.
            GameObject.Find("gameover").GetComponent<Text>().enabled = true;
            // blm is set to 3 and score3 to the final score in PlayerPrefs before sonuc is loaded.
            PlayerPrefs.SetInt("blm",3);
            PlayerPrefs.SetInt("score3",score);
            SceneManager.LoadScene("sonuc");
        }

        // Correct answer: the score before the reward picks both the points and the next board.
        // Traced from 0: five +21 answers reach 105, all on tier one. The sixth, at 105, gives +32
        // (137) and builds tier two. Four more reach 265, and the next gives +41 (306) and builds
        // tier three, which then repeats.
        if (dogru ==true && score <100) {
            winpuan.text = "+21";
            // At 2 per second the image fills in about half a second, roughly 30 frames of 0.033
            // at 60 frames per second.
            ok.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
            // The exact comparison works because fillAmount is clamped and lands on exactly 1. The
            // seviye call then sets it back to 0 and clears dogru, so the points are added once.
            if (ok.GetComponent<Image>().fillAmount ==1f) {
                score = score +21;
                winpuan.text = "";
                // The board is rebuilt after the score changes; the new score only affects the
                // tier chosen on the next answer.
                seviye1();
            }
        }
        else if (dogru==true && score <250) {
            // Scores 100 to 249 earn 32 points, and the next board is tier two.
            winpuan.text = "+32";
            ok.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
            if (ok.GetComponent<Image>().fillAmount ==1f) {
                score = score +32;
                winpuan.text = "";
                seviye2();
            }
        }
        else if (dogru==true) {
            // From 250 upward every correct answer earns 41 and builds a tier-three board.
            winpuan.text = "+41";
            ok.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
            if (ok.GetComponent<Image>().fillAmount ==1f) {
                score = score +41;
                winpuan.text = "";
                seviye3();
            }
        }

        // Wrong answer: the second image fills the same way, then a new board is built for the
        // tier of the current score. The score is left as it was. If both flags are set, whichever
        // image reaches 1 first rebuilds and clears both. If both reach 1 in the same frame, the
        // correct branch above runs first.
        if (yanlıss==true && score <100) {
            yanlis.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
            if (yanlis.GetComponent<Image>().fillAmount ==1f) {
                // Same tier again; time keeps running, so a wrong answer costs about half a
                // second.
                seviye1();
            }
        }
        else if (yanlıss==true && score<250) {
            yanlis.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
            if (yanlis.GetComponent<Image>().fillAmount ==1f) {
                seviye2();
            }
        }
        else if (yanlıss==true) {
            yanlis.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
            if (yanlis.GetComponent<Image>().fillAmount ==1f) {
                seviye3();
            }
        }
    }
    /// <summary>
    /// Builds a tier-one board, calling itself again until some option matches the target and no
    /// two options share a pattern. Images and flags are reset first so Update stops acting on the
    /// last answer. Then the panel is switched, and the old picks are hidden before the new ones
    /// appear.
    /// </summary>
    void seviye1() {
        ok.GetComponent<Image>().fillAmount =0;
        yanlis.GetComponent<Image>().fillAmount=0;
        bolum2.SetActive(false);
        bolum3.SetActive(false);
        bolum1.SetActive(true);
        // Puts the objects named 11, 12 and 13 back at their starting local positions, undoing the
        // move to y 34 made by alt11–alt13.
        GameObject.Find("11").GetComponent<RectTransform>().localPosition =new Vector3(-368, -94, 0);
        GameObject.Find("12").GetComponent<RectTransform>().localPosition =new Vector3(-368, -219, 0);
        GameObject.Find("13").GetComponent<RectTransform>().localPosition =new Vector3(-368, -336, 0);
        dogru =false;
        yanlıss=false;
        // FindGameObjectsWithTag returns only active objects, so this switches off whatever
        // objects tagged image the previous board left on.
        GameObject[] silgame = GameObject.FindGameObjectsWithTag("image");
        foreach (GameObject silme in silgame)
        {
            silme.SetActive(false);
        }
        // Integer Random.Range excludes its upper bound: (0,1) always gives 0, (1,3) gives 1 or 2,
        // and (3,5) gives 3 or 4. Index 0 is therefore always on, and the pairs 1–2 and 3–4 each
        // show one element, giving four patterns.
        int secyuv1 = Random.Range(0, 1);
        int secyuv2 = Random.Range(1, 3);
        int secyuv3 = Random.Range(3, 5);
        yuvarlak[secyuv1].SetActive(true);
        yuvarlak[secyuv2].SetActive(true);
        yuvarlak[secyuv3].SetActive(true);

        // Each option gets its own independent picks with the same ranges, so it can match the
        // target or another option by chance.
        int sec1alt = Random.Range(0, 1);
        int sec2alt = Random.Range(1, 3);
        int sec3alt = Random.Range(3, 5);
        int sec1alt2 = Random.Range(0, 1);
        int sec2alt2 = Random.Range(1, 3);
        int sec3alt2 = Random.Range(3, 5);
        int sec1alt3 = Random.Range(0, 1);
        int sec2alt3 = Random.Range(1, 3);
        int sec3alt3 = Random.Range(3, 5);

        altbir[sec1alt].SetActive(true);
        altbir[sec2alt].SetActive(true);
        altbir[sec3alt].SetActive(true);
        altiki[sec1alt2].SetActive(true);
        altiki[sec2alt2].SetActive(true);
        altiki[sec3alt2].SetActive(true);
        altuc[sec1alt3].SetActive(true);
        altuc[sec2alt3].SetActive(true);
        altuc[sec3alt3].SetActive(true);

        // && binds tighter than ||, so this reads as three full matches joined by or. With four
        // patterns a random board passes 37 times in 64, since 1 − (3/4)³ = 37/64.
        if (secyuv2 == sec2alt && secyuv3 == sec3alt || secyuv2 == sec2alt2 && secyuv3 == sec3alt2 || secyuv2 == sec2alt3 && secyuv3 == sec3alt3)
        {
            Debug.Log("ok");
        }
        else
        {
            // No option matches, so a fresh board is built. The return keeps the duplicate check
            // below from running on this rejected board and starting a second rebuild.
            seviye1();
            return;
        }

        // Two options with the same pattern also force a rebuild. Example: target (1,3) with
        // options (1,3), (1,3) and (2,4) passes the match test. But altbir and altiki agree, so
        // the board is rolled again. Index 0 is not compared because it is always 0.
        if (sec2alt == sec2alt2  && sec3alt == sec3alt2) {
            seviye1();
        }
        else if (sec2alt == sec2alt3 && sec3alt == sec3alt3) {
            seviye1();
        }
        else if (sec2alt2 == sec2alt3 && sec3alt2 == sec3alt3) {
            seviye1();
        }
    }

    /// <summary>
    /// Tier-two board built the same way with the extra pair 5–6, giving eight patterns. It rolls
    /// again only when no option matches the target; options are not compared with each other, so
    /// two may show the same pattern.
    /// </summary>
    void seviye2() {
        ok.GetComponent<Image>().fillAmount =0;
        yanlis.GetComponent<Image>().fillAmount=0;
        bolum1.SetActive(false);
        bolum3.SetActive(false);
        bolum2.SetActive(true);
        // Resets the objects named 21, 22 and 23, which alt21–alt23 move to y 34.
        GameObject.Find("21").GetComponent<RectTransform>().localPosition =new Vector3(-368, -94, 0);
        GameObject.Find("22").GetComponent<RectTransform>().localPosition =new Vector3(-368, -219, 0);
        GameObject.Find("23").GetComponent<RectTransform>().localPosition =new Vector3(-368, -336, 0);
        dogru =false;
        yanlıss=false;
        // Only active tagged objects are found, so tier-one or earlier picks that are still on are
        // switched off here.
        GameObject[] silgame = GameObject.FindGameObjectsWithTag("image");
        foreach (GameObject silme in silgame)
        {
            silme.SetActive(false);
        }
        // Same exclusive-bound ranges: index 0 always, then one of 1–2, one of 3–4 and one of 5–6.
        int secyuv1 = Random.Range(0, 1);
        int secyuv2 = Random.Range(1, 3);
        int secyuv3 = Random.Range(3, 5);
        int secyuv4 = Random.Range(5, 7);
        yuvarlak2[secyuv1].SetActive(true);
        yuvarlak2[secyuv2].SetActive(true);
        yuvarlak2[secyuv3].SetActive(true);
        yuvarlak2[secyuv4].SetActive(true);

        // Options are rolled independently of the target with the same four ranges each.
        int sec1alt = Random.Range(0, 1);
        int sec2alt = Random.Range(1, 3);
        int sec3alt = Random.Range(3, 5);
        int sec4alt = Random.Range(5, 7);
        int sec1alt2 = Random.Range(0, 1);
        int sec2alt2 = Random.Range(1, 3);
        int sec3alt2 = Random.Range(3, 5);
        int sec4alt2 = Random.Range(5, 7);
        int sec1alt3 = Random.Range(0, 1);
        int sec2alt3 = Random.Range(1, 3);
        int sec3alt3 = Random.Range(3, 5);
        int sec4alt3 = Random.Range(5, 7);

        altbir2[sec1alt].SetActive(true);
        altbir2[sec2alt].SetActive(true);
        altbir2[sec3alt].SetActive(true);
        altbir2[sec4alt].SetActive(true);
        altiki2[sec1alt2].SetActive(true);
        altiki2[sec2alt2].SetActive(true);
        altiki2[sec3alt2].SetActive(true);
        altiki2[sec4alt2].SetActive(true);
        altuc2[sec1alt3].SetActive(true);
        altuc2[sec2alt3].SetActive(true);
        altuc2[sec3alt3].SetActive(true);
        altuc2[sec4alt3].SetActive(true);

        // A board passes 169 times in 512, about one in three, since 1 − (7/8)³ = 169/512.
        if (secyuv2 == sec2alt && secyuv3 == sec3alt && secyuv4 == sec4alt || secyuv2 == sec2alt2 && secyuv3 == sec3alt2 && secyuv4 ==sec4alt2 || secyuv2 == sec2alt3 && secyuv3 == sec3alt3 && secyuv4 == sec4alt3)
        {
            Debug.Log("ok");
        }
        else
        {
            // Rebuild by recursion; each attempt starts again from the resets and the hide step
            // above. Nothing follows in this method, so no return is needed.
            seviye2();
        }
    }

    /// <summary>
    /// Tier-three board with four pairs (1–2, 3–4, 5–6, 7–8), giving sixteen patterns. Like
    /// seviye2, it rolls again only when no option matches the target.
    /// </summary>
    void seviye3() {
        ok.GetComponent<Image>().fillAmount =0;
        yanlis.GetComponent<Image>().fillAmount=0;
        bolum2.SetActive(false);
        bolum1.SetActive(false);
        bolum3.SetActive(true);
        // Resets the objects named 31, 32 and 33, which alt31–alt33 move to y 34.
        GameObject.Find("31").GetComponent<RectTransform>().localPosition =new Vector3(-368, -94, 0);
        GameObject.Find("32").GetComponent<RectTransform>().localPosition =new Vector3(-368, -219, 0);
        GameObject.Find("33").GetComponent<RectTransform>().localPosition =new Vector3(-368, -336, 0);
        dogru =false;
        yanlıss=false;
        GameObject[] silgame = GameObject.FindGameObjectsWithTag("image");
        foreach (GameObject silme in silgame)
        {
            silme.SetActive(false);
        }
        // Index 0 always, then one pick from each of the pairs 1–2, 3–4, 5–6 and 7–8.
        int secyuv1 = Random.Range(0, 1);
        int secyuv2 = Random.Range(1, 3);
        int secyuv3 = Random.Range(3, 5);
        int secyuv4 = Random.Range(5, 7);
        int secyuv5 = Random.Range(7, 9);
        yuvarlak3[secyuv1].SetActive(true);
        yuvarlak3[secyuv2].SetActive(true);
        yuvarlak3[secyuv3].SetActive(true);
        yuvarlak3[secyuv4].SetActive(true);
        yuvarlak3[secyuv5].SetActive(true);

        int sec1alt = Random.Range(0, 1);
        int sec2alt = Random.Range(1, 3);
        int sec3alt = Random.Range(3, 5);
        int sec4alt = Random.Range(5, 7);
        int sec5alt = Random.Range(7, 9);
        int sec1alt2 = Random.Range(0, 1);
        int sec2alt2 = Random.Range(1, 3);
        int sec3alt2 = Random.Range(3, 5);
        int sec4alt2 = Random.Range(5, 7);
        int sec5alt2 = Random.Range(7, 9);
        int sec1alt3 = Random.Range(0, 1);
        int sec2alt3 = Random.Range(1, 3);
        int sec3alt3 = Random.Range(3, 5);
        int sec4alt3 = Random.Range(5, 7);
        int sec5alt3 = Random.Range(7, 9);

        altbir3[sec1alt].SetActive(true);
        altbir3[sec2alt].SetActive(true);
        altbir3[sec3alt].SetActive(true);
        altbir3[sec4alt].SetActive(true);
        altbir3[sec5alt].SetActive(true);
        altiki3[sec1alt2].SetActive(true);
        altiki3[sec2alt2].SetActive(true);
        altiki3[sec3alt2].SetActive(true);
        altiki3[sec4alt2].SetActive(true);
        altiki3[sec5alt2].SetActive(true);
        altuc3[sec1alt3].SetActive(true);
        altuc3[sec2alt3].SetActive(true);
        altuc3[sec3alt3].SetActive(true);
        altuc3[sec4alt3].SetActive(true);
        altuc3[sec5alt3].SetActive(true);

        // Only 721 boards in 4096 pass, about 18%, since 1 − (15/16)³ = 721/4096. That averages
        // about 5.7 recursive attempts per shown board.
        if (secyuv2 == sec2alt && secyuv3 == sec3alt && secyuv4 == sec4alt && secyuv5 == sec5alt  || secyuv2 == sec2alt2 && secyuv3 == sec3alt2 && secyuv4 == sec4alt2 && secyuv5 == sec5alt2 || secyuv2 == sec2alt3 && secyuv3 == sec3alt3 && secyuv4 == sec4alt3 && secyuv5 == sec5alt3)
        {
            Debug.Log("ok");
        }
        else
        {
            // Each retry repeats the whole reset, hide and roll sequence above.
            seviye3();
        }
    }

    /// <summary>
    /// Judges option one of tier one (altbir). The branches find which of the four target patterns
    /// is active, using pairs 1–2 and 3–4 (index 0 is always on). They set dogru if altbir has the
    /// same two indices active and yanlıss otherwise. If no branch matches, for example when the
    /// tier-one objects are inactive in the hierarchy, neither flag is set.
    /// </summary>
    public void alt11() {
        // Moves the object named 11 up to y 34; seviye1 moves it back to y −94.
        GameObject.Find("11").GetComponent<RectTransform>().localPosition =new Vector3(-368, 34, 0);
        // Example: target 1 and 3 is caught here. If altbir picked 1 and 4, the inner test fails
        // and yanlıss is set.
        if (yuvarlak[1].activeInHierarchy && yuvarlak[3].activeInHierarchy) {
            if (altbir[1].activeInHierarchy && altbir[3].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak[1].activeInHierarchy && yuvarlak[4].activeInHierarchy) {
            if (altbir[1].activeInHierarchy && altbir[4].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak[2].activeInHierarchy && yuvarlak[3].activeInHierarchy) {
            if (altbir[2].activeInHierarchy && altbir[3].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak[2].activeInHierarchy && yuvarlak[4].activeInHierarchy) {
            if (altbir[2].activeInHierarchy && altbir[4].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
    }
    /// <summary>
    /// Same four-case test as alt11, applied to option two (altiki) and the object named 12.
    /// </summary>
    public void alt12() {
        GameObject.Find("12").GetComponent<RectTransform>().localPosition =new Vector3(-368, 34, 0);
        // The target checks are identical in alt11–alt13; only the option array differs.
        if (yuvarlak[1].activeInHierarchy && yuvarlak[3].activeInHierarchy) {
            if (altiki[1].activeInHierarchy && altiki[3].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak[1].activeInHierarchy && yuvarlak[4].activeInHierarchy) {
            if (altiki[1].activeInHierarchy && altiki[4].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak[2].activeInHierarchy && yuvarlak[3].activeInHierarchy) {
            if (altiki[2].activeInHierarchy && altiki[3].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak[2].activeInHierarchy && yuvarlak[4].activeInHierarchy) {
            if (altiki[2].activeInHierarchy && altiki[4].activeInHierarchy) {
                dogru =true;
            }
            else {
            yanlıss = true;
            }
        }
    }
    /// <summary>
    /// Same four-case test for option three (altuc) and the object named 13.
    /// </summary>
    public void alt13() {
        GameObject.Find("13").GetComponent<RectTransform>().localPosition =new Vector3(-368, 34, 0);
        if (yuvarlak[1].activeInHierarchy && yuvarlak[3].activeInHierarchy) {
            if (altuc[1].activeInHierarchy && altuc[3].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak[1].activeInHierarchy && yuvarlak[4].activeInHierarchy) {
            if (altuc[1].activeInHierarchy && altuc[4].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak[2].activeInHierarchy && yuvarlak[3].activeInHierarchy) {
            if (altuc[2].activeInHierarchy && altuc[3].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak[2].activeInHierarchy && yuvarlak[4].activeInHierarchy) {
            if (altuc[2].activeInHierarchy && altuc[4].activeInHierarchy) {
                dogru =true;
            }
            else {
            yanlıss = true;
            }
        }
    }

    /// <summary>
    /// Tier-two judge for option one (altbir2). Eight branches cover every mix of 1–2, 3–4 and 5–6
    /// in the target, listed with the 3–4 pick changing fastest, then 5–6, then 1–2. The option
    /// must have the same three indices active.
    /// </summary>
    public void alt21() {
        // Moves the object named 21 to y 34; seviye2 resets it.
        GameObject.Find("21").GetComponent<RectTransform>().localPosition =new Vector3(-368, 34, 0);
        // Example: target 1, 4, 6 skips three branches and matches the fourth. There altbir2 with
        // 1, 4, 6 gives dogru and 1, 3, 6 gives yanlıss.
        if (yuvarlak2[1].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altbir2[1].activeInHierarchy && altbir2[3].activeInHierarchy && altbir2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[1].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altbir2[1].activeInHierarchy && altbir2[4].activeInHierarchy && altbir2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[1].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altbir2[1].activeInHierarchy && altbir2[3].activeInHierarchy && altbir2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[1].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altbir2[1].activeInHierarchy && altbir2[4].activeInHierarchy && altbir2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altbir2[2].activeInHierarchy && altbir2[3].activeInHierarchy && altbir2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altbir2[2].activeInHierarchy && altbir2[4].activeInHierarchy && altbir2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altbir2[2].activeInHierarchy && altbir2[3].activeInHierarchy && altbir2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altbir2[2].activeInHierarchy && altbir2[4].activeInHierarchy && altbir2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
    }
    /// <summary>
    /// Same eight-case test for option two (altiki2) and the object named 22.
    /// </summary>
    public void alt22() {
        GameObject.Find("22").GetComponent<RectTransform>().localPosition =new Vector3(-368, 34, 0);
        if (yuvarlak2[1].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altiki2[1].activeInHierarchy && altiki2[3].activeInHierarchy && altiki2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[1].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altiki2[1].activeInHierarchy && altiki2[4].activeInHierarchy && altiki2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[1].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altiki2[1].activeInHierarchy && altiki2[3].activeInHierarchy && altiki2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[1].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altiki2[1].activeInHierarchy && altiki2[4].activeInHierarchy && altiki2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altiki2[2].activeInHierarchy && altiki2[3].activeInHierarchy && altiki2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altiki2[2].activeInHierarchy && altiki2[4].activeInHierarchy && altiki2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altiki2[2].activeInHierarchy && altiki2[3].activeInHierarchy && altiki2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altiki2[2].activeInHierarchy && altiki2[4].activeInHierarchy && altiki2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
    }
    /// <summary>
    /// Same eight-case test for option three (altuc2) and the object named 23.
    /// </summary>
    public void alt23() {
        GameObject.Find("23").GetComponent<RectTransform>().localPosition =new Vector3(-368, 34, 0);
        if (yuvarlak2[1].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altuc2[1].activeInHierarchy && altuc2[3].activeInHierarchy && altuc2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[1].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altuc2[1].activeInHierarchy && altuc2[4].activeInHierarchy && altuc2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[1].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altuc2[1].activeInHierarchy && altuc2[3].activeInHierarchy && altuc2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[1].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altuc2[1].activeInHierarchy && altuc2[4].activeInHierarchy && altuc2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altuc2[2].activeInHierarchy && altuc2[3].activeInHierarchy && altuc2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[5].activeInHierarchy) {
            if (altuc2[2].activeInHierarchy && altuc2[4].activeInHierarchy && altuc2[5].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[3].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altuc2[2].activeInHierarchy && altuc2[3].activeInHierarchy && altuc2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak2[2].activeInHierarchy && yuvarlak2[4].activeInHierarchy && yuvarlak2[6].activeInHierarchy) {
            if (altuc2[2].activeInHierarchy && altuc2[4].activeInHierarchy && altuc2[6].activeInHierarchy) {
                dogru =true;
            }
            else {
                yanlıss = true;
            }
        }
    }

    /// <summary>
    /// Tier-three judge for option one (altbir3). Sixteen branches cover all mixes of 1–2, 3–4, 5–6
    /// and 7–8, with the 7–8 pick changing fastest, then 3–4, then 5–6, then 1–2. All four indices
    /// must also be active in altbir3.
    /// </summary>
    public void alt31() {
        // Moves the object named 31 to y 34; seviye3 resets it.
        GameObject.Find("31").GetComponent<RectTransform>().localPosition =new Vector3(-368, 34, 0);
        // Example: target 2, 4, 6, 8 falls through to the last branch. If altbir3 has 2, 4, 6, 7
        // active instead, yanlıss is set.
        if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altbir3[1].activeInHierarchy && altbir3[3].activeInHierarchy && altbir3[5].activeInHierarchy && altbir3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altbir3[1].activeInHierarchy && altbir3[3].activeInHierarchy && altbir3[5].activeInHierarchy && altbir3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altbir3[1].activeInHierarchy && altbir3[4].activeInHierarchy && altbir3[5].activeInHierarchy && altbir3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altbir3[1].activeInHierarchy && altbir3[4].activeInHierarchy && altbir3[5].activeInHierarchy && altbir3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altbir3[1].activeInHierarchy && altbir3[3].activeInHierarchy && altbir3[6].activeInHierarchy && altbir3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altbir3[1].activeInHierarchy && altbir3[3].activeInHierarchy && altbir3[6].activeInHierarchy && altbir3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altbir3[1].activeInHierarchy && altbir3[4].activeInHierarchy && altbir3[6].activeInHierarchy && altbir3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altbir3[1].activeInHierarchy && altbir3[4].activeInHierarchy && altbir3[6].activeInHierarchy && altbir3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altbir3[2].activeInHierarchy && altbir3[3].activeInHierarchy && altbir3[5].activeInHierarchy && altbir3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altbir3[2].activeInHierarchy && altbir3[3].activeInHierarchy && altbir3[5].activeInHierarchy && altbir3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altbir3[2].activeInHierarchy && altbir3[4].activeInHierarchy && altbir3[5].activeInHierarchy && altbir3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altbir3[2].activeInHierarchy && altbir3[4].activeInHierarchy && altbir3[5].activeInHierarchy && altbir3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altbir3[2].activeInHierarchy && altbir3[3].activeInHierarchy && altbir3[6].activeInHierarchy && altbir3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altbir3[2].activeInHierarchy && altbir3[3].activeInHierarchy && altbir3[6].activeInHierarchy && altbir3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altbir3[2].activeInHierarchy && altbir3[4].activeInHierarchy && altbir3[6].activeInHierarchy && altbir3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altbir3[2].activeInHierarchy && altbir3[4].activeInHierarchy && altbir3[6].activeInHierarchy && altbir3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
    }

    /// <summary>
    /// Same sixteen-case test for option two (altiki3) and the object named 32.
    /// </summary>
    public void alt32() {
        GameObject.Find("32").GetComponent<RectTransform>().localPosition =new Vector3(-368, 34, 0);
        if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altiki3[1].activeInHierarchy && altiki3[3].activeInHierarchy && altiki3[5].activeInHierarchy && altiki3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altiki3[1].activeInHierarchy && altiki3[3].activeInHierarchy && altiki3[5].activeInHierarchy && altiki3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altiki3[1].activeInHierarchy && altiki3[4].activeInHierarchy && altiki3[5].activeInHierarchy && altiki3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altiki3[1].activeInHierarchy && altiki3[4].activeInHierarchy && altiki3[5].activeInHierarchy && altiki3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altiki3[1].activeInHierarchy && altiki3[3].activeInHierarchy && altiki3[6].activeInHierarchy && altiki3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altiki3[1].activeInHierarchy && altiki3[3].activeInHierarchy && altiki3[6].activeInHierarchy && altiki3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altiki3[1].activeInHierarchy && altiki3[4].activeInHierarchy && altiki3[6].activeInHierarchy && altiki3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altiki3[1].activeInHierarchy && altiki3[4].activeInHierarchy && altiki3[6].activeInHierarchy && altiki3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altiki3[2].activeInHierarchy && altiki3[3].activeInHierarchy && altiki3[5].activeInHierarchy && altiki3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altiki3[2].activeInHierarchy && altiki3[3].activeInHierarchy && altiki3[5].activeInHierarchy && altiki3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altiki3[2].activeInHierarchy && altiki3[4].activeInHierarchy && altiki3[5].activeInHierarchy && altiki3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altiki3[2].activeInHierarchy && altiki3[4].activeInHierarchy && altiki3[5].activeInHierarchy && altiki3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altiki3[2].activeInHierarchy && altiki3[3].activeInHierarchy && altiki3[6].activeInHierarchy && altiki3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altiki3[2].activeInHierarchy && altiki3[3].activeInHierarchy && altiki3[6].activeInHierarchy && altiki3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altiki3[2].activeInHierarchy && altiki3[4].activeInHierarchy && altiki3[6].activeInHierarchy && altiki3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altiki3[2].activeInHierarchy && altiki3[4].activeInHierarchy && altiki3[6].activeInHierarchy && altiki3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
    }

    /// <summary>
    /// Same sixteen-case test for option three (altuc3) and the object named 33. Setting a flag
    /// does not block further clicks. A second call before the rebuild can set the other flag too,
    /// and Update then acts on whichever image fills first.
    /// </summary>
    public void alt33() {
        GameObject.Find("33").GetComponent<RectTransform>().localPosition =new Vector3(-368, 34, 0);
        if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altuc3[1].activeInHierarchy && altuc3[3].activeInHierarchy && altuc3[5].activeInHierarchy && altuc3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altuc3[1].activeInHierarchy && altuc3[3].activeInHierarchy && altuc3[5].activeInHierarchy && altuc3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altuc3[1].activeInHierarchy && altuc3[4].activeInHierarchy && altuc3[5].activeInHierarchy && altuc3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altuc3[1].activeInHierarchy && altuc3[4].activeInHierarchy && altuc3[5].activeInHierarchy && altuc3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altuc3[1].activeInHierarchy && altuc3[3].activeInHierarchy && altuc3[6].activeInHierarchy && altuc3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altuc3[1].activeInHierarchy && altuc3[3].activeInHierarchy && altuc3[6].activeInHierarchy && altuc3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altuc3[1].activeInHierarchy && altuc3[4].activeInHierarchy && altuc3[6].activeInHierarchy && altuc3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[1].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altuc3[1].activeInHierarchy && altuc3[4].activeInHierarchy && altuc3[6].activeInHierarchy && altuc3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altuc3[2].activeInHierarchy && altuc3[3].activeInHierarchy && altuc3[5].activeInHierarchy && altuc3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altuc3[2].activeInHierarchy && altuc3[3].activeInHierarchy && altuc3[5].activeInHierarchy && altuc3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altuc3[2].activeInHierarchy && altuc3[4].activeInHierarchy && altuc3[5].activeInHierarchy && altuc3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[5].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altuc3[2].activeInHierarchy && altuc3[4].activeInHierarchy && altuc3[5].activeInHierarchy && altuc3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altuc3[2].activeInHierarchy && altuc3[3].activeInHierarchy && altuc3[6].activeInHierarchy && altuc3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[3].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            if (altuc3[2].activeInHierarchy && altuc3[3].activeInHierarchy && altuc3[6].activeInHierarchy && altuc3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[7].activeInHierarchy) {
            if (altuc3[2].activeInHierarchy && altuc3[4].activeInHierarchy && altuc3[6].activeInHierarchy && altuc3[7].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
        else if (yuvarlak3[2].activeInHierarchy && yuvarlak3[4].activeInHierarchy && yuvarlak3[6].activeInHierarchy && yuvarlak3[8].activeInHierarchy) {
            // Final case with every upper pick; no else follows, so a target matching none of the
            // sixteen leaves both flags unchanged.
            if (altuc3[2].activeInHierarchy && altuc3[4].activeInHierarchy && altuc3[6].activeInHierarchy && altuc3[8].activeInHierarchy) {
                dogru = true;
            }
            else {
                yanlıss = true;
            }
        }
    }
}

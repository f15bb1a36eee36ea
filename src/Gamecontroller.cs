/*
 * Runs a timed round game. Each round shows a random set of distinct slots from objectPool. A
 * click on this object's collider hides those slots and turns every slot into an invisible target.
 * Per-slot clicks (see tiklanma) retag slots, and Update reads those tags each frame to decide the
 * round: enough Player1 picks fill the ok bar, add score and draw a new set, while one Player2
 * pick fills the yanlis bar and redraws. The set size grows from five to eight as score passes
 * 100, 200 and 300, and when timeRemaining runs out the totals go to PlayerPrefs and the "sonuc"
 * scene loads.
 */
using UnityEngine;
using UnityEngine.UI;


public class Gamecontroller : MonoBehaviour {

    /// <summary>
    /// Candidate slots for each round; every entry needs an Image, and random5 to random8 index it
    /// with Random.Range(0, objectPool.Length), so it must hold at least as many entries as the
    /// largest set drawn.
    /// </summary>
    public GameObject[] objectPool;
    /// <summary>
    /// The slot indices last drawn; random5 writes the first five, random6 six, random7 seven and
    /// random8 all eight, so higher fields keep stale picks while a smaller set is in play.
    /// </summary>
    int currentIndex, currentIndex2, currentIndex3, currentIndex4, currentIndex5, currentIndex6, currentIndex7, currentIndex8;
    private Color sos;
    public Text sayactext;
    public Text puan;
    public Text winpuan;
    public Image ok;
    public Image yanlis;
    /// <summary>
    /// Counts of finished correct and wrong rounds, written to PlayerPrefs as "dogrular" and
    /// "yanlislar" when time runs out.
    /// </summary>
    int dogrusayisi, yanlissayisi;
    /// <summary>
    /// Only ever grows, by 34, 45, 55 or 75 per correct round; its value selects both the set size
    /// and the points for the next round.
    /// </summary>
    int score;
    public Text Starttext;
    public Image fill;
    private float sayac;
    /// <summary>
    /// Seconds left, set in the Inspector; Update shows it as timeRemaining / 60 on fill, so a
    /// start value of 60 gives a full bar and larger values stay clamped at full until below 60.
    /// </summary>
    public float timeRemaining;
    void Start () {

        // GameObject.Find only returns active objects, so "gameover" must be active when the scene
        // starts or this line throws; Update enables the same Text again when time is up.
        GameObject.Find("gameover").GetComponent<Text>().enabled = false;
        // Draws the first five-slot round before any input is possible.
        random5();
        sayactext.text = string.Empty;
        dogrusayisi = 0;
        yanlissayisi = 0;

    }
    /// <summary>
    /// Each frame counts the timer down, then checks the tag counts for a finished round; more than
    /// one check can act in the same frame.
    /// </summary>
    void Update() {
        puan.text = score.ToString();
        
     // Image.fillAmount is clamped to 0..1, so negative time simply shows an empty bar.
     fill.GetComponent<Image>().fillAmount = timeRemaining /60;
        timeRemaining -= Time.deltaTime;
        if (timeRemaining > 0)
        {

            // The cast truncates, so 12.7 seconds shows as "12".
            sayactext.text = string.Empty + ((int)timeRemaining);
        }
        else
        {
            // Runs every frame once time is at or below zero, so the prefs are rewritten until the
            // scene change takes effect.
            sayactext.text = "0"   ;
            Debug.Log("Gameover");
            GameObject.Find("gameover").GetComponent<Text>().enabled = true;
            // Saves the stage marker, score and both counters under fixed keys for the "sonuc"
            // scene to read.
            PlayerPrefs.SetInt("blm", 1);
            PlayerPrefs.SetInt("score", score);
            PlayerPrefs.SetInt("dogrular", dogrusayisi);
            PlayerPrefs.SetInt("yanlislar", yanlissayisi);
         
            UnityEngine.SceneManagement.SceneManager.LoadScene("sonuc");

        }
			// Five-slot stage: a round is complete when exactly five objects carry the Player1
			// tag, one per correct pick.
			if (score < 100&&    GameObject.FindGameObjectsWithTag("Player1").Length == 5)

			{

				// Disabling every slot collider, picked or not, stops further clicks while the ok
				// bar animates; random5 to random8 re-enable them.
				GameObject[] Player1s = GameObject.FindGameObjectsWithTag("Player1");
				foreach (GameObject Player1 in Player1s)

				{
					Player1.GetComponent<BoxCollider2D>().enabled = false;
				}
				GameObject[] Buttons = GameObject.FindGameObjectsWithTag("image");
				foreach (GameObject image in Buttons)
				{
					image.GetComponent<BoxCollider2D>().enabled = false;
				}
				GameObject[] Buttons1 = GameObject.FindGameObjectsWithTag("Player");
				foreach (GameObject Player in Buttons1)
				{
					Player.GetComponent<BoxCollider2D>().enabled = false;
				}


				Debug.Log ("dogru");
                // Shows the points this round will add while the bar fills.
                winpuan.text = "34";
                // The bar is still at 0 only on the first frame of the animation, so the sound
                // plays once per round.
                if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
                // Fills at 2 per second, reaching the clamp of 1 after about half a second; only
                // then does the exact == 1 test below pass.
                ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

				if(ok.GetComponent<Image>().fillAmount ==1)

				{

					// A new five-slot set is drawn before the score changes; if the score then
					// reaches 100, random6 below replaces it at once.
					random5 ();
                    winpuan.text = string.Empty;
                    // Three correct rounds take the score 0, 34, 68, 102, so the third one moves
                    // play to six slots.
                    score = score + 34;
                    dogrusayisi = dogrusayisi + 1;
                    if (score >=100) {
                        winpuan.text = string.Empty;
                        random6 ();
                    }
    
				}

			}

			// Six-slot stage at 45 points: from 102 the score goes 147, 192, 237, so the third
			// correct round here moves play to seven slots.
			if (score >= 100 && score < 200&&    GameObject.FindGameObjectsWithTag("Player1").Length == 6)

			{

				GameObject[] Player1s = GameObject.FindGameObjectsWithTag("Player1");
				foreach (GameObject Player1 in Player1s)

				{
					Player1.GetComponent<BoxCollider2D>().enabled = false;
				}
				GameObject[] Buttons = GameObject.FindGameObjectsWithTag("image");
				foreach (GameObject image in Buttons)
				{
					image.GetComponent<BoxCollider2D>().enabled = false;
				}
				GameObject[] Buttons1 = GameObject.FindGameObjectsWithTag("Player");
				foreach (GameObject Player in Buttons1)
				{
					Player.GetComponent<BoxCollider2D>().enabled = false;
				}
                // Same one-shot sound rule as the five-slot stage: it plays only while the ok bar
                // is still empty.
                if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
                Debug.Log ("dogru");
                winpuan.text = "45";

				ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

				if(ok.GetComponent<Image>().fillAmount ==1)

				{

					random6 ();
                    winpuan.text = string.Empty;
                    score = score + 45;
                    dogrusayisi = dogrusayisi + 1;

                    if (score >=200) {
                        winpuan.text = string.Empty;
                        random7 ();
                    }
    
				}

			}
			// Seven-slot stage at 55 points: from 237 the score goes 292, 347, so the second
			// correct round here moves play to eight slots.
			if (score >= 200 && score < 300&&    GameObject.FindGameObjectsWithTag("Player1").Length == 7)

			{

				GameObject[] Player1s = GameObject.FindGameObjectsWithTag("Player1");
				foreach (GameObject Player1 in Player1s)

				{
					Player1.GetComponent<BoxCollider2D>().enabled = false;
				}
				GameObject[] Buttons = GameObject.FindGameObjectsWithTag("image");
				foreach (GameObject image in Buttons)
				{
					image.GetComponent<BoxCollider2D>().enabled = false;
				}
				GameObject[] Buttons1 = GameObject.FindGameObjectsWithTag("Player");
				foreach (GameObject Player in Buttons1)
				{
					Player.GetComponent<BoxCollider2D>().enabled = false;
				}


				Debug.Log ("dogru");
                if (ok.GetComponent<Image>().fillAmount == 0) GameObject.Find("ok").GetComponent<AudioSource>().Play();
                winpuan.text = "55";
                ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

				if(ok.GetComponent<Image>().fillAmount ==1)

				{

					random7 ();
                    winpuan.text = string.Empty;
                    score = score + 55;
                    dogrusayisi = dogrusayisi + 1;

                    if (score >=300) {
                        winpuan.text = string.Empty;
                        random8 ();
                    }
                }

			}
			// Eight-slot stage has no upper score bound, so every later correct round redraws
			// eight slots and adds 75.
			if (score >= 300 &&    GameObject.FindGameObjectsWithTag("Player1").Length == 8)

		{

			GameObject[] Player1s = GameObject.FindGameObjectsWithTag("Player1");
			foreach (GameObject Player1 in Player1s)
			{
				Player1.GetComponent<BoxCollider2D>().enabled = false;
			}
				GameObject[] Buttons = GameObject.FindGameObjectsWithTag("image");
				foreach (GameObject image in Buttons)
				{
					image.GetComponent<BoxCollider2D>().enabled = false;
				}
				GameObject[] Buttons1 = GameObject.FindGameObjectsWithTag("Player");
				foreach (GameObject Player in Buttons1)
				{
					Player.GetComponent<BoxCollider2D>().enabled = false;
				}


				Debug.Log ("dogru");
                winpuan.text = "75";
                // This stage fills the ok bar without playing the "ok" sound.
                ok.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

					if(ok.GetComponent<Image>().fillAmount ==1)

				{
						random8 ();
                        winpuan.text = string.Empty;
                    score = score + 75;
                    dogrusayisi = dogrusayisi + 1;

                }

			}

			// A single wrong pick is enough to end the round, whatever the stage.
			if ( GameObject.FindGameObjectsWithTag("Player2").Length==1   )
			{
				GameObject[] Player1s = GameObject.FindGameObjectsWithTag("Player1");
				foreach (GameObject Player1 in Player1s)
				{
					Player1.GetComponent<BoxCollider2D>().enabled = false;
				}
				// Player2 colliders are also disabled here, unlike the correct-round branches,
				// because the wrong pick exists only in this case.
				GameObject[] Player2s = GameObject.FindGameObjectsWithTag("Player2");
				foreach (GameObject Player2 in Player2s)
				{
					Player2.GetComponent<BoxCollider2D>().enabled = false;
				}
				GameObject[] Buttons = GameObject.FindGameObjectsWithTag("image");
				foreach (GameObject image in Buttons)
				{
					image.GetComponent<BoxCollider2D>().enabled = false;
				}
				GameObject[] Buttons1 = GameObject.FindGameObjectsWithTag("Player");
				foreach (GameObject Player in Buttons1)
				{
					Player.GetComponent<BoxCollider2D>().enabled = false;
				}
                // Same half-second animation as the ok bar, on the yanlis image.
                yanlis.GetComponent<Image>().fillAmount += 2 * Time.deltaTime;

				// Only the counter changes on a wrong round; the score and stage stay as they
				// were.
				if(yanlis.GetComponent<Image>().fillAmount ==1)
				{yanlissayisi = yanlissayisi + 1;

                    // random5 always runs first, then the stage call matching the score redraws
                    // the larger set; each of those calls repeats the full reset.
                    random5 ();
					if (score>=100&&score<200) {

						random6 ();
					}
					if (score>=200&&score<300) {

						random7 ();
					}
					
					if (score>=300) {
						random8 ();
					}
				}


			}

    }
	/// <summary>
	/// Draws an eight-slot round: resets all slot tags and colliders, hides the pool, shows eight
	/// random slots and redraws until all eight indices differ.
	/// </summary>
	void random8()
	{
		// Every tagged slot goes back to "image", inactive and clickable, so old Player, Player1
		// and Player2 tags never carry into the next round.
		GameObject[] Buttons = GameObject.FindGameObjectsWithTag("Player1");
		foreach (GameObject image in Buttons)
		{
			image.GetComponent<BoxCollider2D>().enabled = true;

			image.SetActive(false);
			image.tag = "image";
		}
		GameObject[] Buttons2 = GameObject.FindGameObjectsWithTag("Player2");
		foreach (GameObject image2 in Buttons2)
		{
			image2.GetComponent<BoxCollider2D>().enabled = true;

			image2.SetActive(false);
			image2.tag = "image";
		}
		GameObject[] Buttons3 = GameObject.FindGameObjectsWithTag("Player");
		foreach (GameObject image3 in Buttons3)
		{
			image3.GetComponent<BoxCollider2D>().enabled = true;

			image3.SetActive(false);
			image3.tag = "image";
		}

		// FindGameObjectsWithTag only returns active objects, so this reaches active "image" slots
		// and skips the ones just hidden above.
		GameObject[] Buttons1 = GameObject.FindGameObjectsWithTag("image");
		foreach (GameObject image1 in Buttons1)
		{
			image1.GetComponent<BoxCollider2D>().enabled = true;

		}
		// Re-arms this object's collider so the next click reaches OnMouseDown and starts the
		// hiding phase.
		gameObject.GetComponent<BoxCollider2D>().enabled = true;

        // Every slot is hidden and made fully opaque, undoing the zero alpha set by OnMouseDown.
        foreach (GameObject player in objectPool)
        {

            player.SetActive(false);
            Image image = player.GetComponent<Image>();

            image.color = new Color(image.color.r, image.color.g, image.color.b, 1f);
        }
        // Resetting both bars to 0 lets the next round's sound test and == 1 tests start from
        // scratch.
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;
        // The integer Random.Range excludes its maximum, giving indices 0 to objectPool.Length -
        // 1; the eight draws are independent, so repeats are possible.
        int randomNumber = Random.Range(0, objectPool.Length);
        int randomNumber2 = Random.Range(0, objectPool.Length);
        int randomNumber3 = Random.Range(0, objectPool.Length);
        int randomNumber4 = Random.Range(0, objectPool.Length);
        int randomNumber5 = Random.Range(0, objectPool.Length);
        int randomNumber6 = Random.Range(0, objectPool.Length);
        int randomNumber7 = Random.Range(0, objectPool.Length);
        int randomNumber8 = Random.Range(0, objectPool.Length);


        objectPool[currentIndex].SetActive(false);

        currentIndex = randomNumber;
        currentIndex2 = randomNumber2;
        currentIndex3 = randomNumber3;
        currentIndex4 = randomNumber4;
        currentIndex5 = randomNumber5;
        currentIndex6 = randomNumber6;
        currentIndex7 = randomNumber7;
        currentIndex8 = randomNumber8;


        // When two draws match, the same slot is activated twice and fewer than eight distinct
        // slots show.
        objectPool[currentIndex].SetActive(true);
        objectPool[currentIndex2].SetActive(true);
        objectPool[currentIndex3].SetActive(true);
        objectPool[currentIndex4].SetActive(true);
        objectPool[currentIndex5].SetActive(true);
        objectPool[currentIndex6].SetActive(true);
        objectPool[currentIndex7].SetActive(true);
        objectPool[currentIndex8].SetActive(true);
        // Compares all 28 index pairs; any match triggers a full redraw.
        if (randomNumber == randomNumber2 || randomNumber == randomNumber3 || randomNumber == randomNumber4 || randomNumber == randomNumber5 || randomNumber2 == randomNumber3 || randomNumber2 == randomNumber4 || randomNumber2 == randomNumber5 ||
             randomNumber3 == randomNumber4 || randomNumber3 == randomNumber5 || randomNumber4 == randomNumber5 ||
                randomNumber == randomNumber6 || randomNumber2 == randomNumber6 || randomNumber3 == randomNumber6 || randomNumber4 == randomNumber6 || randomNumber5 == randomNumber6 ||
                randomNumber == randomNumber7 || randomNumber2 == randomNumber7 || randomNumber3 == randomNumber7 || randomNumber4 == randomNumber7 || randomNumber5 == randomNumber7 || randomNumber6 == randomNumber7
        || randomNumber == randomNumber8 || randomNumber2 == randomNumber8 || randomNumber3 == randomNumber8 || randomNumber4 == randomNumber8 || randomNumber5 == randomNumber8 || randomNumber6 == randomNumber8 || randomNumber7 == randomNumber8
        )
        {


            // Hides the active "image" slots from the failed draw before drawing again.
            Buttons2 = GameObject.FindGameObjectsWithTag("image");
            foreach (GameObject image in Buttons2)
            {
                image.SetActive(false);

            }
            // The redraw recurses, repeating the whole reset, until a draw has eight distinct
            // indices.
            random8();


        }

    }
    /// <summary>
    /// Same reset and draw as random8 with seven slots; redraws until all seven indices differ.
    /// </summary>
    void random7()
    {

        GameObject[] Buttons = GameObject.FindGameObjectsWithTag("Player1");
		foreach (GameObject image in Buttons)
		{
			image.GetComponent<BoxCollider2D>().enabled = true;

			image.SetActive(false);
            image.tag = "image";
        }
        GameObject[] Buttons2 = GameObject.FindGameObjectsWithTag("Player2");
		foreach (GameObject image2 in Buttons2)
		{
			image2.GetComponent<BoxCollider2D>().enabled = true;

			image2.SetActive(false);
			image2.tag = "image";
	
		}
		GameObject[] Buttons3 = GameObject.FindGameObjectsWithTag("Player");
		foreach (GameObject image3 in Buttons3)
		{
			image3.GetComponent<BoxCollider2D>().enabled = true;

			image3.SetActive(false);
			image3.tag = "image";

		}
		GameObject[] Buttons1 = GameObject.FindGameObjectsWithTag("image");
		foreach (GameObject image1 in Buttons1)
		{
			image1.GetComponent<BoxCollider2D>().enabled = true;

		}
		gameObject.GetComponent<BoxCollider2D>().enabled = true;

        foreach (GameObject player in objectPool)
        {

            player.SetActive(false);
            Image image = player.GetComponent<Image>();

            image.color = new Color(image.color.r, image.color.g, image.color.b, 1f);
        }
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;
        int randomNumber = Random.Range(0, objectPool.Length);
        int randomNumber2 = Random.Range(0, objectPool.Length);
        int randomNumber3 = Random.Range(0, objectPool.Length);
        int randomNumber4 = Random.Range(0, objectPool.Length);
        int randomNumber5 = Random.Range(0, objectPool.Length);
        int randomNumber6 = Random.Range(0, objectPool.Length);
        int randomNumber7 = Random.Range(0, objectPool.Length);
    
        objectPool[currentIndex].SetActive(false);

        currentIndex = randomNumber;
        currentIndex2 = randomNumber2;
        currentIndex3 = randomNumber3;
        currentIndex4 = randomNumber4;
        currentIndex5 = randomNumber5;
        currentIndex6 = randomNumber6;
        currentIndex7 = randomNumber7;
      

        objectPool[currentIndex].SetActive(true);
        objectPool[currentIndex2].SetActive(true);
        objectPool[currentIndex3].SetActive(true);
        objectPool[currentIndex4].SetActive(true);
        objectPool[currentIndex5].SetActive(true);
        objectPool[currentIndex6].SetActive(true);
        objectPool[currentIndex7].SetActive(true);
      

        // Checks all 21 pairs of the seven draws.
        if (randomNumber == randomNumber2 || randomNumber == randomNumber3 || randomNumber == randomNumber4 || randomNumber == randomNumber5 || randomNumber2 == randomNumber3 || randomNumber2 == randomNumber4 || randomNumber2 == randomNumber5 ||
             randomNumber3 == randomNumber4 || randomNumber3 == randomNumber5 || randomNumber4 == randomNumber5 ||
                randomNumber == randomNumber6 || randomNumber2 == randomNumber6 || randomNumber3 == randomNumber6 || randomNumber4 == randomNumber6 || randomNumber5 == randomNumber6 ||
                randomNumber == randomNumber7 || randomNumber2 == randomNumber7 || randomNumber3 == randomNumber7 || randomNumber4 == randomNumber7 || randomNumber5 == randomNumber7 || randomNumber6 == randomNumber7
      )
        {


            Buttons2 = GameObject.FindGameObjectsWithTag("image");
            foreach (GameObject image in Buttons2)
            {
                image.SetActive(false);

            }
            // Recursion repeats the full reset until the seven indices are distinct.
            random7();


        }

    }
    /// <summary>
    /// Same reset and draw as random8 with six slots, used for scores from 100 to 199.
    /// </summary>
    void random6()
    {



        GameObject[] Buttons = GameObject.FindGameObjectsWithTag("Player1");
        foreach (GameObject image in Buttons)
        {
            image.GetComponent<BoxCollider2D>().enabled = true;

            image.SetActive(false);
            image.tag = "image";
        }
        GameObject[] Buttons2 = GameObject.FindGameObjectsWithTag("Player2");
        foreach (GameObject image2 in Buttons2)
        {
            image2.GetComponent<BoxCollider2D>().enabled = true;

            image2.SetActive(false);
            image2.tag = "image";

        }
        GameObject[] Buttons3 = GameObject.FindGameObjectsWithTag("Player");
        foreach (GameObject image3 in Buttons3)
        {
            image3.GetComponent<BoxCollider2D>().enabled = true;

            image3.SetActive(false);
            image3.tag = "image";

        }
        GameObject[] Buttons1 = GameObject.FindGameObjectsWithTag("image");
        foreach (GameObject image1 in Buttons1)
        {
            image1.GetComponent<BoxCollider2D>().enabled = true;

        }
        gameObject.GetComponent<BoxCollider2D>().enabled = true;

        foreach (GameObject player in objectPool)
        {

            player.SetActive(false);
            Image image = player.GetComponent<Image>();

            image.color = new Color(image.color.r, image.color.g, image.color.b, 1f);
        }
        ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;
        int randomNumber = Random.Range(0, objectPool.Length);
        int randomNumber2 = Random.Range(0, objectPool.Length);
        int randomNumber3 = Random.Range(0, objectPool.Length);
        int randomNumber4 = Random.Range(0, objectPool.Length);
        int randomNumber5 = Random.Range(0, objectPool.Length);
        int randomNumber6 = Random.Range(0, objectPool.Length);


        objectPool[currentIndex].SetActive(false);

        currentIndex = randomNumber;
        currentIndex2 = randomNumber2;
        currentIndex3 = randomNumber3;
        currentIndex4 = randomNumber4;
        currentIndex5 = randomNumber5;
        currentIndex6 = randomNumber6;


        objectPool[currentIndex].SetActive(true);
        objectPool[currentIndex2].SetActive(true);
        objectPool[currentIndex3].SetActive(true);
        objectPool[currentIndex4].SetActive(true);
        objectPool[currentIndex5].SetActive(true);
        objectPool[currentIndex6].SetActive(true);
        // Checks all 15 pairs of the six draws.
        if (randomNumber == randomNumber2 || randomNumber == randomNumber3 || randomNumber == randomNumber4 || randomNumber == randomNumber5 || randomNumber2 == randomNumber3 || randomNumber2 == randomNumber4 || randomNumber2 == randomNumber5 ||
            randomNumber3 == randomNumber4 || randomNumber3 == randomNumber5 || randomNumber4 == randomNumber5 ||
            randomNumber == randomNumber6 || randomNumber2 == randomNumber6 || randomNumber3 == randomNumber6 || randomNumber4 == randomNumber6 || randomNumber5 == randomNumber6
        )
        {


            Buttons2 = GameObject.FindGameObjectsWithTag("image");
            foreach (GameObject image in Buttons2)
            {
                image.SetActive(false);

            }
            // Redraws recursively until the six indices are distinct.
            random6();


        }

    }
    /// <summary>
    /// Public five-slot version: Start uses it for the first round, Update after each five-slot
    /// correct round and first in every wrong-round reset.
    /// </summary>
    public void random5()
    {

            GameObject[] Buttons = GameObject.FindGameObjectsWithTag("Player1");
			foreach (GameObject image in Buttons)
			{
				image.GetComponent<BoxCollider2D>().enabled = true;

				image.SetActive(false);
				image.tag = "image";
        
           
			}
			GameObject[] Buttons2 = GameObject.FindGameObjectsWithTag("Player2");
			foreach (GameObject image2 in Buttons2)
			{
				image2.GetComponent<BoxCollider2D>().enabled = true;

				image2.SetActive(false);
				image2.tag = "image";
		
			}
			GameObject[] Buttons3 = GameObject.FindGameObjectsWithTag("Player");
			foreach (GameObject image3 in Buttons3)
			{
				image3.GetComponent<BoxCollider2D>().enabled = true;

				image3.SetActive(false);
				image3.tag = "image";

			}
			GameObject[] Buttons1 = GameObject.FindGameObjectsWithTag("image");
			foreach (GameObject image1 in Buttons1)
			{
				image1.GetComponent<BoxCollider2D>().enabled = true;
  
			}
			gameObject.GetComponent<BoxCollider2D>().enabled = true;

        foreach (GameObject player in objectPool)
        {

            player.SetActive(false);
            Image image = player.GetComponent<Image>();

            image.color = new Color(image.color.r, image.color.g, image.color.b, 1f);
        }
         ok.GetComponent<Image>().fillAmount = 0;
        yanlis.GetComponent<Image>().fillAmount = 0;
        int randomNumber = Random.Range(0, objectPool.Length);
        int randomNumber2 = Random.Range(0, objectPool.Length);
        int randomNumber3 = Random.Range(0, objectPool.Length);
        int randomNumber4 = Random.Range(0, objectPool.Length);
        int randomNumber5 = Random.Range(0, objectPool.Length);
     

        objectPool[currentIndex].SetActive(false);

        currentIndex = randomNumber;
        currentIndex2 = randomNumber2;
        currentIndex3 = randomNumber3;
        currentIndex4 = randomNumber4;
        currentIndex5 = randomNumber5;


        objectPool[currentIndex].SetActive(true);
        objectPool[currentIndex2].SetActive(true);
        objectPool[currentIndex3].SetActive(true);
        objectPool[currentIndex4].SetActive(true);
        objectPool[currentIndex5].SetActive(true);
        // Checks all 10 pairs of the five draws; with fewer than five pool entries no draw could
        // pass.
        if (randomNumber == randomNumber2|| randomNumber== randomNumber3|| randomNumber== randomNumber4|| randomNumber== randomNumber5 || randomNumber2 == randomNumber3|| randomNumber2 == randomNumber4 || randomNumber2 == randomNumber5 ||
            randomNumber3 == randomNumber4 || randomNumber3 == randomNumber5 ||
            randomNumber4 == randomNumber5
    )
        {


            Buttons2 = GameObject.FindGameObjectsWithTag("image");
            foreach (GameObject image in Buttons2)
            {
                image.SetActive(false);

            }
            // Redraws recursively until the five indices are distinct.
            random5();


        }
        
    }

    /// <summary>
    /// Click on this object's own collider ends the viewing phase: the shown slots become hidden
    /// targets and every slot becomes an invisible, clickable spot.
    /// </summary>
    void OnMouseDown()
    {
        // Only the left button counts.
        if (Input.GetMouseButtonDown(0))
        {
            Starttext.enabled = false;
            GameObject[] Buttons = GameObject.FindGameObjectsWithTag("image");
            foreach (GameObject image in Buttons)
            {
                // Shown slots become transparent and are retagged "Player", which tiklanma treats
                // as a correct target.
                image.GetComponent<Image>().color = new Color(image.GetComponent<Image>().color.r, image.GetComponent<Image>().color.g, image.GetComponent<Image>().color.b, 0f);
                image.tag = "Player";
                // Turning off this collider prevents a second click from repeating the hiding
                // step; random5 to random8 turn it back on.
                gameObject.GetComponent<BoxCollider2D>().enabled = false;
            }


            foreach (GameObject player in objectPool)
            {

                // Activating the whole pool with zero alpha leaves only slots tagged "Player" as
                // correct; any other slot still tagged "image" becomes Player2 when clicked.
                player.SetActive(true);
                Image image = player.GetComponent<Image>();
                
                image.color = new Color(image.color.r, image.color.g, image.color.b, 0f);
                gameObject.GetComponent<BoxCollider2D>().enabled = false;
            }

        }
    }
}

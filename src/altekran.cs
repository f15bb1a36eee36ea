/*
 * Counts wrong answers for a level driven by a level8 controller. When this object's 2D trigger
 * touches an object named Image, Image (1) or Image (2), it hides that object, asks the controller
 * for a new number through the matching Sayiuret method and raises one of three flags. Update then
 * fills the shared yanlis image, and once the fill is full it adds one to the wrong count, calls
 * the same Sayiuret method again and clears the flag. The count is written to PlayerPrefs under
 * yanlislar8 on every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class altekran : MonoBehaviour
{
    /// <summary>
    /// One flag per target object; each stays true from its trigger until the yanlis fill
    /// completes, and when more than one is true each adds its own fill step in the same frame.
    /// </summary>
    bool yanlıs1;
    bool yanlıs2;
    bool yanlıs3;
    public GameObject yanlis;
    int yanlissayisi;
    void Start()
    {
        yanlıs1 = false;
        yanlıs2 = false;
        yanlıs3 = false;
        yanlissayisi = 0;
    }
    void Update()
    {
       
       
        if (yanlıs1)
        {
            // Image.fillAmount is clamped to 0..1, so growing by 2 per second from empty reaches
            // exactly 1 after about half a second, which lets the equality test below fire.
            yanlis.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
            if (yanlis.GetComponent<Image>().fillAmount == 1)
            {
                yanlissayisi += 1;
                GameObject.Find("Controller").GetComponent<level8>().Sayiuret1();
                yanlıs1 = false;
                
            }


        }
        if (yanlıs2)
        {
            yanlis.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
            if (yanlis.GetComponent<Image>().fillAmount == 1)
            {
                yanlissayisi += 1;

                GameObject.Find("Controller").GetComponent<level8>().Sayiuret2();
                yanlıs2 = false;
                
            }
        }
        if (yanlıs3)
        {
            yanlis.GetComponent<Image>().fillAmount += 2f * Time.deltaTime;
            if (yanlis.GetComponent<Image>().fillAmount == 1)
            {
                yanlissayisi += 1;
                GameObject.Find("Controller").GetComponent<level8>().Sayiuret3();
                yanlıs3 = false;


            }
        }
        PlayerPrefs.SetInt("yanlislar8", yanlissayisi);
    }
    private void OnTriggerEnter2D(Collider2D coll)
    {

        if (coll.gameObject.name == "Image")
        {
            Debug.Log("yanlış");

            GameObject.Find("Image").SetActive(false);
            GameObject.Find("Controller").GetComponent<level8>().Sayiuret1();
            yanlıs1 = true;
        }
        if (coll.gameObject.name == "Image (1)")
        {
            Debug.Log("yanlış");

            GameObject.Find("Image (1)").SetActive(false);

            GameObject.Find("Controller").GetComponent<level8>().Sayiuret2();
            yanlıs2 = true;
        }
        if (coll.gameObject.name == "Image (2)")
        {
            Debug.Log("yanlış");

            GameObject.Find("Image (2)").SetActive(false);
            GameObject.Find("Controller").GetComponent<level8>().Sayiuret3();
            yanlıs3 = true;
        }

    }
}

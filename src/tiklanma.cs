/*
 * Handles a click on one slot by tag: a "Player" slot turns opaque and becomes "Player1", and an
 * "image" slot becomes "Player2"; Gamecontroller counts those tags every frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class tiklanma : MonoBehaviour {


    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnMouseDown()
    { 

        if (Input.GetMouseButtonDown(0))

        {
            if (gameObject.tag == "Player")
            {
                Image image = gameObject.GetComponent<Image>();
                image.color = new Color(image.color.r, image.color.g, image.color.b, 1f);
                gameObject.tag = "Player1";
            }

            else if (gameObject.tag == "image")
            {
                gameObject.tag = "Player2";
            }

        }
    }
}

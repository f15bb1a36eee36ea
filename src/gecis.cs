using UnityEngine;
using UnityEngine.UI;
public class gecis : MonoBehaviour {
    public Text starttext;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Needs an object named "Controller" carrying level2. Otherwise Find returns null and this
    /// call throws.
    /// </summary>
    void OnTriggerExit2D(Collider2D coll)

    {
        if (coll.gameObject.tag == "panel")
        {
            starttext.enabled = false;
            GameObject.Find("Controller").GetComponent<level2>().Gecis();
        }


    }
}

/*
 * Moves the player ball through three colours, driven by the colours of sixteen pickups. Start
 * paints the ball a custom green, greys the UI image and looks up the pickups by name once. Each
 * frame, Update first checks whether no pickup is still that green; if so, the ball turns grey and
 * the image purple. It then checks whether the ball is grey and no pickup is grey; if so, the ball
 * turns purple and the image is cleared. At each step the image holds the colour the ball takes
 * next.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PlayerColour10 : MonoBehaviour {

    public Text timeText;
    /// <summary>
    /// Recoloured together with the ball at each step; it must be assigned in the Inspector,
    /// because Start writes to it at once.
    /// </summary>
    public Image img;

    /// <summary>
    /// The player's own renderer, fetched once in Start and read back by the second test in Update.
    /// </summary>
    Renderer rend;

    /// <summary>
    /// Filled by name in Start; Update reads each pickup's material colour every frame.
    /// </summary>
    GameObject p1; 
    GameObject p2;
    GameObject p3;
    GameObject p4;
    GameObject p5;
    GameObject p6;
    GameObject p7;
    GameObject p8;
    GameObject p9;
    GameObject p10;
    GameObject p11;
    GameObject p12;
    GameObject p13;
    GameObject p14;
    GameObject p15;
    GameObject p16;


    // Use this for initialization
    void Start () {

        // Needs a Renderer on this GameObject; later lines use it without a null check.
        rend = GetComponent<Renderer>();


        rend.enabled = true;

        // The first test in Update compares the pickups with this exact Color32, so the two values
        // must change together.
        rend.material.color = new Color32(100, 255, 130, 255);

        // Grey previews the colour the first test gives the ball.
        img.color = Color.gray;
        

        // GameObject.Find returns null for a missing or inactive object, so all sixteen pickups
        // must exist and be active at Start, or Update throws.
        p1 = GameObject.Find("PickUp");
        p2 = GameObject.Find("PickUp1");
        p3 = GameObject.Find("PickUp2");
        p4 = GameObject.Find("PickUp3");
        p5 = GameObject.Find("PickUp4");
        p6 = GameObject.Find("PickUp5");
        p7 = GameObject.Find("PickUp6");
        p8 = GameObject.Find("PickUp7");
        p9 = GameObject.Find("PickUp8");
        p10 = GameObject.Find("PickUp9");
        p11 = GameObject.Find("PickUp10");
        p12 = GameObject.Find("PickUp11");
        p13 = GameObject.Find("PickUp12");
        p14 = GameObject.Find("PickUp13");
        p15 = GameObject.Find("PickUp14");
        p16 = GameObject.Find("PickUp15");
    }
	
	// Update is called once per frame
	void Update () {
        


        // This passes only when every pickup differs from the starting green. The && chain stops
        // at the first green pickup, so one green pickup left keeps the ball green. Each Color32
        // is converted to a Color for the comparison.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100, 255, 130, 255))
        {
            // The second test reads this colour back from the ball to know the first step is done,
            // so both places must use the same value.
            rend.material.color = Color.grey;
            // Purple previews the colour the second test applies.
            img.color = new Color32(150, 100, 255, 255);
           }
        


        // This runs every frame after the first test, once the ball is grey. When neither green
        // nor grey pickups remain, this later write wins and the player ends on purple.
        if (rend.material.color == Color.grey && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey)
        {
            // This is the same Color32 that Rotator10 gives one of its three pickup colours.
            rend.material.color = new Color32(150, 100, 255, 255);
            img.color = Color.clear;
        }
        
    }
}

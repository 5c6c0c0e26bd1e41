/*
 * Moves the player from red to Color32(60, 205, 251, 255) and then to Color32(251, 100, 50, 255),
 * driven by the colours of sixteen pickups, while a UI image previews the next colour. Start
 * paints the player and the swatch and finds the pickups by name. Update checks every pickup's
 * "_Color" each frame. Once no pickup is red, the player takes the second colour and the swatch
 * shows the third. Once the player has the second colour and no pickup has it, the player takes
 * the third colour and the swatch is cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour35 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// The swatch holds the next colour the player will take, and ends on Color.clear.
    /// </summary>
    public Image img;

    /// <summary>
    /// The second test in Update reads this renderer's colour back as the stage flag.
    /// </summary>
    Renderer rend;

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


    // Start is called before the first frame update
    void Start()
    {

        rend = GetComponent<Renderer>();
        rend.enabled = true;
        rend.material.color = Color.red;

        // Previews the second colour. Its alpha 255 widens to 1.0, so the preview is fully opaque.
        img.color = new Color32(60,205,251,255);

        // Each name must match an active object when Start runs; otherwise Find returns null and
        // Update throws.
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
    void Update()
    {

        // All sixteen pickups must differ from Color.red. The test stays true once reached, so
        // this block runs again every frame after that.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red)
        {

            // The colour widens to float channels of about 0.235, 0.804 and 0.984 with alpha 1.0.
            // The test below compares against these values.
            rend.material.color = new Color32(60,205,251,255);          
            img.color = new Color32(251, 100, 50, 255);


        }
        // Coming after the block above, this test re-advances the player in the same frame
        // whenever that block resets it. The final frame state is therefore the third colour.
        if (rend.material.color == new Color32(60,205,251,255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60,205,251,255) && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255))
        {

            // This is the last stage; nothing in the class checks for it.
            rend.material.color = new Color32(251,100,50,255);
            img.color = Color.clear;

        }

    }






}

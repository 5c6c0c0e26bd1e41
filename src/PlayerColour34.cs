/*
 * Moves the player from Color32(166, 254, 50, 100) to purple and then to white, driven by the
 * colours of sixteen pickups, while a UI image previews the next stage. Start paints the player
 * and the swatch and looks up the pickups by name; Update then reads each pickup's "_Color" every
 * frame. When no pickup has the starting colour, the player turns purple with alpha byte 1 and the
 * swatch turns white. When the player is purple and no pickup is purple, the player turns white
 * and the swatch is cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour34 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// The swatch only ever holds the purple preview, white, or Color.clear.
    /// </summary>
    public Image img;

    /// <summary>
    /// Cached in Start. The second test in Update reads its colour back, so that colour also serves
    /// as the stage flag.
    /// </summary>
    Renderer rend;

    /// <summary>
    /// Found by name in Start and read every frame with no null check.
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


    // Start is called before the first frame update
    void Start()
    {

        rend = GetComponent<Renderer>();
        rend.enabled = true;
        // This is stage one, and it uses the same Color32 as the test in Update. Assigning it
        // widens the channels to floats, so 166 becomes about 0.651 and alpha 100 becomes about
        // 0.392.
        rend.material.color = new Color32(166, 254, 50, 100);

        // The swatch previews purple, the colour of the next stage. It is opaque: the palette's
        // alpha byte 1 would make it all but invisible.
        img.color = new Color32(143, 0, 254, 255);

       // GameObject.Find only finds active objects and returns null otherwise. Every one of PickUp
       // and PickUp1 to PickUp15 must be active at Start, or Update throws on the first missing
       // one.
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
        // Every pickup must differ from the starting colour. Because nothing here restores that
        // colour, the test stays true on each later frame, and this block resets the player to
        // purple every frame from then on.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100))
        {

            // Alpha 1 widens to about 0.004. The first term of the test below matches only this
            // exact value.
            rend.material.color = new Color32(143, 0, 254, 1);
            img.color = Color.white;


        }

        // This test runs right after the block above in the same frame, so a reset to purple is
        // carried on to white before the frame ends. Keep the two blocks in this order.
        if (rend.material.color == new Color32(143, 0, 254, 1) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1))
        {

            // White is the last stage, and no test in this class checks for it.
            rend.material.color = Color.white;
            img.color = Color.clear;

        }

    }
}

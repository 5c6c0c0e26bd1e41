/*
 * Moves the player's colour through three stages, driven by the colours of sixteen pickups, while
 * a UI image previews the stage that comes next. Start sets the player to magenta, paints the
 * swatch and looks up the pickups by name. Update then reads each pickup's material colour every
 * frame. Once no pickup is magenta, the player turns to the orange Color32(254, 161, 0, 1). Once
 * the player is orange and no pickup is orange, it turns to Color32(166, 254, 50, 100) and the
 * swatch is cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour33 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// The swatch is stepped along with the player's colour by the two blocks in Update, and it
    /// ends on Color.clear.
    /// </summary>
    public Image img;

    /// <summary>
    /// Cached in Start. Its material colour is both the visible stage and the state that the second
    /// test in Update reads back.
    /// </summary>
    Renderer rend;

    /// <summary>
    /// Update dereferences all sixteen without a null check.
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
        rend.material.color = Color.magenta;

        // The swatch starts on the orange the player moves to once no magenta pickups are left.
        // It is opaque: the palette's alpha byte 1 would make it all but invisible.
        img.color = new Color32(254, 161, 0, 255);

        // GameObject.Find returns null when no active object has the name, and Update then throws
        // on that pickup. PickUp and PickUp1 to PickUp15 must therefore all be active when Start
        // runs.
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
        // GetColor("_Color") reads the property that material.color sets. This condition stays
        // true on every later frame, so the block runs again each frame, and the block below moves
        // the player on again within the same frame.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta)
        {

            // The Color32 widens to a float Color: 254 becomes 254/255 ≈ 0.996, and alpha 1
            // becomes about 0.004. The test below compares against the same widened value.
            rend.material.color = new Color32(254, 161, 0, 1);
            img.color = new Color32(166, 254, 50, 100);


        }

        // This block must stay after the one above, so that a frame which resets the player to
        // orange still ends on the final colour.
        if (rend.material.color == new Color32(254, 161, 0, 1) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1))
        {

            rend.material.color = new Color32(166, 254, 50, 100);
            img.color = Color.clear;

        }

    }






}

/*
 * Steps the player's colour through red, Color32(60, 205, 251, 255) and Color32(251, 100, 50,
 * 255), moving on each time none of sixteen tracked pickups still shows the current colour. Start
 * caches the Renderer, sets red and finds the pickups by name once; Update polls every pickup's
 * "_Color" each frame. img previews the next colour and turns clear at the last stage. Rotator5
 * picks pickup colours from these same three values.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


/// <summary>
/// Only two stage changes exist here, against three in PlayerColour48 and PlayerColour49.
/// </summary>
public class PlayerColour5 : MonoBehaviour {

    public Text timeText;
    public Image img;
    /// <summary>
    /// rend.material gives this renderer its own material instance, so setting its colour affects
    /// only the player.
    /// </summary>
    Renderer rend;
    /// <summary>
    /// p1 to p16 are PickUp and PickUp1 to PickUp15, looked up once in Start.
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

    void Start()
    {

        
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        rend.material.color = Color.red;
        // Same value the player takes at stage one, so the swatch matches it exactly.
        img.color = new Color32(60, 205, 251, 255);

        // A name not found, or an inactive object, gives null here, and Update then throws every
        // frame.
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

    /// <summary>
    /// Both checks run each frame in order: with no red and no Color32(60, 205, 251, 255) pickup
    /// left, the first sets the player to that value and the second at once moves it to
    /// Color32(251, 100, 50, 255) with img clear.
    /// </summary>
    void Update()
    {


        // Has no test of the player's colour, so once red is gone it reapplies stage one every
        // frame and the next check advances it again when it can.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
                p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red)
        {
            rend.material.color = new Color32(60, 205, 251, 255);
            img.color = new Color32(251, 100, 50, 255);
        }

        // The player test keeps this stage waiting for stage one; Color32 converts to Color, so
        // channels compare as byte over 255, 60 giving about 0.235.
        if (rend.material.color == new Color32(60, 205, 251, 255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(60, 205, 251, 255))
        {
            rend.material.color = new Color32(251, 100, 50, 255);
            // Last stage: nothing tests pickups for Color32(251, 100, 50, 255), so the player
            // keeps it while no pickup shows Color32(60, 205, 251, 255).
            img.color = Color.clear;
        }
    }
}

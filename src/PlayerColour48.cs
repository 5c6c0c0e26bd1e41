/*
 * Steps the player's colour through red, Color32(50, 140, 20, 1), blue and black, moving on each
 * time none of sixteen tracked pickups still shows the current colour. Start caches the player's
 * Renderer, sets the first colour and looks the pickups up by name once; Update then polls every
 * pickup's "_Color" each frame. The Image img shows the colour the player takes next and turns
 * clear at black. Rotator48 picks pickup colours from these same four values.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Needs a Renderer on the same object, and img assigned in the Inspector, or Start throws.
/// </summary>
public class PlayerColour48 : MonoBehaviour
{
    public Text timeText;
    public Image img;
    /// <summary>
    /// Its material is this renderer's own instance, so recolouring the player leaves other objects
    /// sharing the material asset unchanged.
    /// </summary>
    Renderer rend;
    /// <summary>
    /// p1 to p16 hold PickUp and PickUp1 to PickUp15, set once in Start and never looked up again.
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
        // Previews the second stage colour, though with alpha 255 where the player later gets
        // alpha 1.
        img.color = new Color32(50, 140, 20, 255);

        // GameObject.Find returns only active objects, so a pickup missing or inactive here leaves
        // its field null and every Update then throws.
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
    /// The three checks run in order in one frame and can chain: with no red or Color32(50, 140,
    /// 20, 1) pickups left but one blue, the first sets the player to Color32(50, 140, 20, 1), the
    /// second to blue, the third fails, and the frame ends blue with img black.
    /// </summary>
    void Update()
    {
        // This check ignores the player's current colour, so once no pickup is red it fires every
        // frame and the checks below carry the colour forward again.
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
            // The Color32 comparisons below convert to Color, alpha included, so a pickup matches
            // only with alpha 1 out of 255, as Rotator48 sets it.
            rend.material.color = new Color32(50, 140, 20, 1);
            img.color = Color.blue;
        }

        // Only the first check sets this colour, so this one advances only after stage one has
        // applied, in this frame or earlier.
        if (rend.material.color == new Color32(50, 140, 20, 1) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1))
        {
            rend.material.color = Color.blue;
            img.color = Color.black;
        }

        if (rend.material.color == Color.blue && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.blue)
        {
            // Black is the last stage and nothing follows, so img goes clear; no check tests
            // pickups for black, and later frames end here again while no pickup shows Color32(50,
            // 140, 20, 1) or blue.
            rend.material.color = Color.black;
            img.color = Color.clear;
        }
    }
}

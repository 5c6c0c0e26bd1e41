/*
 * Advances the Player's colour through a fixed chain of three steps, taking each step once none of
 * the sixteen balls found at Start still has the Player's current colour. Start caches the
 * Player's renderer and the balls, makes the Player red and sets the image to the first colour in
 * the chain. Update reads every ball's "_Color" each frame and runs three if-blocks in order, each
 * setting both the Player's colour and the image's colour. A later block can fire on a colour an
 * earlier block set in the same frame. The four chain colours are the four that Rotator45 picks
 * from for each ball.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The Player changes color once none of the balls share its current color. The image shows the color the Player will take next:
/// first Orange, then Black. After the last step the image is set to clear.
/// </summary>
public class PlayerColour45 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// Must be assigned in the Inspector, because Start writes its colour straight away and an
    /// unset reference throws there.
    /// </summary>
    public Image img;

    /// <summary>
    /// The Player's own renderer. Reading .material gives this renderer its own material instance,
    /// so colour changes here do not reach the balls' materials.
    /// </summary>
    Renderer rend;

    /// <summary>
    /// The sixteen balls, filled by name in Start. Update dereferences each one every frame, so
    /// each must be found and must stay alive.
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

    /// <summary>
    /// GameObject.Find returns only active objects. Every ball from "PickUp" to "PickUp15" must
    /// therefore be active when Start runs; otherwise its field stays null and Update throws on its
    /// first frame.
    /// </summary>
    void Start()
    {
        // Assumes the Player has a Renderer; without one, the next line throws.
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        // Color.red is (1,0,0,1), the same constant Rotator45 uses, so red balls compare equal in
        // the first test.
        rend.material.color = Color.red;
        // An alpha byte of 255 converts to 1.0, so the image is fully opaque.
        img.color = new Color32(60, 205, 251, 255);
        // Names run "PickUp", then "PickUp1" to "PickUp15", so each field pN holds the object
        // named "PickUp" followed by N-1.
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
    /// The chain is recomputed from the start each frame. Block one does not test the Player's
    /// colour, so once no ball is red it fires every frame, and the later blocks move the Player
    /// forward again in the same frame. Example: no ball is red or (60,205,251,255), but one is
    /// (251,100,50,255). Block one, then block two, fire and block three fails, so the frame ends
    /// with the Player at (251,100,50,255) and a black image.
    /// </summary>
    void Update()
    {

        // "_Color" is the property that material.color writes, so this reads the colour Rotator45
        // set on each ball. The match is exact on all four channels.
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
            // With alpha 255, the comparisons hinge on RGB: (60,205,251) converts to about (0.235,
            // 0.804, 0.984).
            rend.material.color = new Color32(60, 205, 251, 255);
            img.color = new Color32(251, 100, 50, 255);
        }

        // This test fires only while the Player has this colour. All three blocks run
        // in order every frame, so when several conditions hold in one frame, the colours set by
        // the last block win.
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
            // Converts to about (0.984, 0.392, 0.196, 1.0). Block three matches the Player and the
            // balls against exactly this value.
            rend.material.color = new Color32(251, 100, 50, 255);
            img.color = Color.black;
        }

        // Requires the Player to hold the value block two set, so this step can only follow block
        // two, in the same frame or a later one.
        if (rend.material.color == new Color32(251, 100, 50, 255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(251, 100, 50, 255))
        {
            // No block tests for black, so nothing moves the Player past it. If block one fires
            // again, the chain re-runs and ends here as long as no ball has the second or third
            // colour.
            rend.material.color = Color.black;
            // Color.clear is (0,0,0,0), which hides the image once the chain has ended.
            img.color = Color.clear;
        }
    }
}

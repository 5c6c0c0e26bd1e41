/*
 * Advances the Player's colour through a fixed chain of three steps, taking each step once none of
 * the sixteen balls found at Start still has the Player's current colour. Start caches the
 * Player's renderer and the balls and sets the starting colours. Update then reads every ball's
 * "_Color" each frame and runs three if-blocks in order, each setting both the Player's colour and
 * the image's colour. Blocks two and three test the Player's colour, which an earlier block may
 * have just set, so several steps can happen in one frame. The four chain colours are the four
 * that Rotator44 picks from for each ball.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The Player changes color once none of the balls share its current color. The image shows the color the Player will take next:
/// first White, then Green. After the last step the image is set to clear.
/// </summary>
public class PlayerColour44 : MonoBehaviour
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
    /// The sixteen balls, filled by name in Start. Update dereferences every one of them each
    /// frame, so each must be found and must stay alive.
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
        // First colour in the chain. Its alpha byte 100 becomes about 0.392 when compared as a
        // Color, so a ball matches only if its alpha byte is also 100, which is the value
        // Rotator44 assigns.
        rend.material.color = new Color32(166, 254, 50, 100);
        // Opaque: the palette's alpha byte 1 would make the image all but invisible.
        img.color = new Color32(143, 0, 254, 255);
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
    /// colour, so once no ball is (166,254,50,100) it fires every frame, and blocks two and three
    /// carry the Player forward again in the same frame. Example: no ball is the first or second
    /// colour, but two balls are white. Block one sets (143,0,254,1), block two sees that and sets
    /// white, and block three fails, so the frame ends with a white Player and a green image.
    /// </summary>
    void Update()
    {

        // A ball counts only on an exact match, alpha included. The Color32 operand converts to
        // Color first, so it is compared as about (0.651, 0.996, 0.196, 0.392). "_Color" is the
        // property that material.color writes, so this reads what Rotator44 set.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100))
        {
            // This alpha byte of 1 must stay in step with the same literal in the test below and
            // in Rotator44, since block two compares the Player's colour to exactly this value.
            rend.material.color = new Color32(143, 0, 254, 1);
            // Reassigned on every frame this block fires; a later block in the same frame
            // overwrites it.
            img.color = Color.white;
        }

        // This test fires only while the Player has this colour. All three blocks run
        // in order every frame, so when several conditions hold in one frame, the colours set by
        // the last block win.
        if (rend.material.color == new Color32(143, 0, 254, 1) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1))
        {
            // Color.white is (1,1,1,1), the same constant Rotator44 gives white balls, so the
            // white test below compares equal for them.
            rend.material.color = Color.white;
            img.color = Color.green;
        }

        // Requires the Player to be white already, so this step can only follow block two, in the
        // same frame or a later one.
        if (rend.material.color == Color.white && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.white)
        {
            // No block tests for green, so nothing moves the Player past it. If block one fires on
            // a later frame, the chain re-runs and ends here again as long as no ball has the
            // second colour or white.
            rend.material.color = Color.green;
            // Color.clear is (0,0,0,0), which hides the image once the chain has ended.
            img.color = Color.clear;
        }
    }
}

/*
 * Moves the player through three colour stages, purple, green and white, by watching the colours
 * of sixteen pickups found by name. Start sets the player to the purple Color32 and the image to
 * the green one, then caches the pickups. Each frame, Update checks whether no pickup is still
 * purple, and then whether the player is green and no pickup is green. The image shows the next
 * player colour until the final white stage clears it. The checks run in that order within one
 * frame, so the second one sees a colour the first has just set.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour4 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// Hint image for the next colour. It must be assigned in the Inspector before Start runs.
    /// </summary>
    public Image img;
    /// <summary>
    /// Player renderer. Its current colour decides whether the second stage check can fire.
    /// </summary>
    Renderer rend;
    /// <summary>
    /// Sixteen cached pickups, filled in Start from "PickUp" through "PickUp15". A missing one
    /// stays null and makes Update throw.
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
        // Each Color32 byte is divided by 255 when converted to a Color, so 143,0,254,1 becomes
        // about 0.56, 0, 1.0, 0.004. The alpha is almost zero. Pickups count as purple only if
        // they hold these same four bytes.
        rend.material.color = new Color32(143, 0, 254, 1);
        // The green 166,254,50,100 becomes about 0.65, 1.0, 0.20, 0.39. It is also the player
        // colour that the second check in Update tests for.
        img.color = new Color32(166, 254, 50, 100);
        // Find returns only active objects, so every pickup must be active when Start runs.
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
        //if no pickup is purple any more, make player green
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(143, 0, 254, 1) &&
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
            // Reached once no pickup matches the purple bytes. Evaluation stops at the first
            // pickup that still matches. Setting green here satisfies the first half of the second
            // check in this same frame.
            rend.material.color = new Color32(166, 254, 50, 100);
            // White becomes the hint for the last stage.
            img.color = Color.white;
        }

        //if no pickup is green any more, make player white and hide the image
        if (rend.material.color == new Color32(166, 254, 50, 100) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) &&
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
            // After purple is gone from all pickups, the first block keeps setting green every
            // frame. Once no green pickup is left, this block follows it each frame and turns the
            // player white again.
            rend.material.color = Color.white;
            // The zero-alpha clear colour hides the image without disabling it.
            img.color = Color.clear;
        }
    }
}

/*
 * Steps this object's body colour through magenta, two Color32 colours and then white as the
 * pickups in the scene stop showing each colour in turn. Start sets the body and a UI image and
 * finds sixteen pickups by name once. Each frame, Update runs three checks in order, and each one
 * moves the body on when no pickup material still matches the colour it tests. The image previews
 * the next body colour and turns transparent when white is reached. Magenta, white and the two
 * Color32 values are the four colours Rotator43 picks from.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PlayerColour43 : MonoBehaviour {

    public Text timeText;
    /// <summary>
    /// Assign this before Start, which sets its colour at once.
    /// </summary>
    public Image img;



    /// <summary>
    /// Found once in Start. A name that is missing or inactive at that moment leaves a null field,
    /// and the reads in Update would throw.
    /// </summary>
    private GameObject p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16;

    Renderer rend;

    //Use this for initialization
    void Start () {
        //Fetch the MeshRenderer component from the GameObject
        rend = GetComponent<Renderer>();

        rend.enabled = true;
        // Magenta is the first colour that must run out among the pickups.
        rend.material.color = Color.magenta;
        // The indicator is opaque: the palette's alpha byte 1 would make it all but invisible.
        img.color = new Color32(254, 161, 0, 255);

        // The lookup names are PickUp, followed by PickUp1 to PickUp15.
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

    void Update()
    {


        // There is no guard on the body's colour here. Once no magenta pickup remains, this sets
        // the body back to the first Color32 every frame, and the two checks below then carry it
        // forward within the same frame, so keep the checks in this order.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta)
        {
            // Color32 becomes Color by dividing each byte by 255, so (254, 161, 0, 1) gives about
            // (0.996, 0.631, 0, 0.0039). The checks compare alpha too, so the byte 1 must match
            // what the pickups are given.
            rend.material.color = new Color32(254, 161, 0, 1);
            // Alpha 100 is about 0.392; the preview uses the very value the body takes next.
            img.color = new Color32(166, 254, 50, 100);
        }

        // Unity's Color == tolerates only a tiny difference, so a pickup counts as this colour
        // only if its material was set from these same bytes. The image's start colour, which
        // differs only in alpha, would not match.
        if (rend.material.color == new Color32(254, 161, 0, 1) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) &&
           p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1))
        {
            // Example: with no magenta pickup, no (254, 161, 0, 1) pickup and one (166, 254, 50,
            // 100) pickup left, the body moves two steps this frame and stops here, because the
            // next check sees that pickup.
            rend.material.color = new Color32(166, 254, 50, 100);
            img.color = Color.white;
        }

        // Fires once the body has this colour and no pickup of it remains.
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
            // No check tests for white, so once white is reached each later frame ends white as
            // well.
            rend.material.color = Color.white;
            // Color.clear has zero alpha, which hides the image.
            img.color = Color.clear;
        }
    }
}

/*
 * Steps this object's body colour through green, yellow, red and blue as the pickups in the scene
 * stop showing each colour in turn. Start colours the body and a UI image, then looks up sixteen
 * pickups by name once. Each frame, Update reads the pickups' material colours and moves the body
 * on when none of them still has the colour being checked. The image previews the colour the body
 * will take next and turns transparent at the end. Green, yellow and red are three of the four
 * colours Rotator41 can give an object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PlayerColour41 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// Set this before Start runs, since Start writes its colour straight away.
    /// </summary>
    public Image img;


    int randNum;
    /// <summary>
    /// Renderer on this object, cached in Start and reused by every check in Update.
    /// </summary>
    Renderer rend;

    /// <summary>
    /// These are found once in Start and never refreshed. GameObject.Find returns null for a name
    /// that is missing or inactive at that moment, and Update would then throw on its first read.
    /// </summary>
    private GameObject p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16;


    void Start()
    {
        //Fetch the MeshRenderer component from the GameObject
        rend = GetComponent<Renderer>();

        rend.enabled = true;
        // Using rend.material gives this renderer its own material instance, so the colour change
        // stays on this object.
        rend.material.color = Color.green;
        img.color = Color.yellow;

        // The names run PickUp, then PickUp1 to PickUp15; the first has no number.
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

        // Unlike the two checks below, this one ignores the body's current colour. Once no green
        // pickup remains it fires every frame and puts the body back to yellow, and the later
        // checks then advance it again in the same frame, which is why their order matters.
        // GetColor("_Color") reads the same shader property that material.color writes, so body
        // and pickup colours are compared like for like. The && chain stops at the first pickup
        // that is still green.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green)
        {
            rend.material.color = Color.yellow;
            img.color = Color.red;
        }

        // Fires once the body is yellow and no yellow pickup remains.
        if (rend.material.color == Color.yellow && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
           p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow)
        {
            // Red is also what the next check requires, so with no red pickups left the body goes
            // on to blue in this same frame. Trace: no green or yellow pickups and two red ones
            // left gives yellow, then red, then the last check fails and the frame ends red.
            rend.material.color = Color.red;
            img.color = Color.blue;
        }

        // Fires once the body is red and no red pickup remains.
        if (rend.material.color == Color.red && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red &&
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
            rend.material.color = Color.blue;
            // Color.clear has zero alpha, which hides the image. No check looks for blue, so once
            // blue is reached each later frame also ends with the body blue.
            img.color = Color.clear;
        }
    }
}

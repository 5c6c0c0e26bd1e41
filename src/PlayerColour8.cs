/*
 * Drives a two-stage colour goal for the object this is on, using sixteen scene objects named
 * PickUp through PickUp15. Start colours this object red and the UI image blue, then looks up the
 * sixteen objects once by name. Each of them must exist, be active at that moment and carry a
 * Renderer, because Update dereferences them every frame. Update first checks that no object is
 * still red, which turns this object blue and the image green. It then checks that this object is
 * blue and that no object is blue, which sets the final green and hides the image. These three
 * colours are the set Rotator8 picks from.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour8 : MonoBehaviour {

    //public text for the timer
    public Text timeText;
    /// <summary>
    /// Colour cue on the UI: blue while red objects remain, green once none are red, and clear once
    /// the second stage is met.
    /// </summary>
    public Image img;
    Renderer rend;
    //16 gameobjects to work with.
    GameObject p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16;

	void Start () {
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        img.color = Color.blue;
        rend.material.color = Color.red;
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
        p15=GameObject.Find("PickUp14");
        p16 = GameObject.Find("PickUp15");
    }
	
	// Update is called once per frame
	void Update () {
        //if no red pieces remain then setting the colour to blue and image to green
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
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red&&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red&&           
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red)            

        {            
            rend.material.color = Color.blue;
            img.color = new Color32(50, 140, 20, 255);
        }

        // The blue check on this object makes the second stage depend on the first. Once no red
        // remains, the first block runs earlier in the same frame and resets this object to blue.
        // This block then overrides that with green, so green is what holds at the end of every
        // later frame.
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
            // A Color32 alpha of 1 converts to about 0.004 in the material colour. This is the
            // same green value Rotator8 assigns, and the first block of the following frame
            // compares this object against blue only after it has set blue again.
            rend.material.color = new Color32(50, 140, 20, 1);
                img.color = Color.clear;
        }
    }
}

/*
 * Runs the same two-stage colour goal as PlayerColour8 with a different palette, checking the
 * sixteen objects named PickUp through PickUp15. Start gives this object the
 * Color32(250,150,100,255) colour that the comments call orange, colours the image cyan and finds
 * the sixteen objects once. Each of them must exist, be active and have a Renderer for Update to
 * run. When no object is orange, this object turns cyan and the image turns yellow. When this
 * object is cyan and no object is cyan, it turns yellow and the image is cleared. The palette
 * matches the three colours Rotator9 picks from.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour9 : MonoBehaviour {

    //public text for the timer
    public Text timeText;
    /// <summary>
    /// Colour cue on the UI: cyan while orange objects remain, yellow after the first stage, and
    /// clear after the second.
    /// </summary>
    public Image img;
    Renderer rend;
    //16 gameobjects to work with.
    GameObject p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16;

    // Use this for initialization
    void Start () {
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        img.color = Color.cyan;
        // Update compares the pickups against this same Color32 value. The conversion to Color
        // divides each channel by 255, so an object counts as orange only when its material holds
        // those fractions, as Rotator9 assigns them.
        rend.material.color = new Color32 (250,150,100,255);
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
	void Update () {

        //if no orange pieces remain then setting the colour to cyan and image to yellow
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250,150,100,255) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255))

        {
            rend.material.color = Color.cyan;
            img.color = Color.yellow;
        }

        // Requiring this object to be cyan chains the second stage after the first. Once no orange
        // remains, the first block sets cyan earlier in each frame, which lets this test pass
        // again whenever no object is cyan.
        if (rend.material.color == Color.cyan && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
           p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan)


        {
            // Yellow is the final state. Because yellow is not cyan, the first block restores cyan
            // at the start of each following frame, and this block sets yellow again before the
            // frame ends.
            rend.material.color = Color.yellow;
            img.color = Color.clear;
        }
    }
}

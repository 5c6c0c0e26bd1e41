/*
 * Moves the player ball from green to yellow to red as the pickups' colours run out. Start makes
 * the ball green, sets the UI image to yellow and finds the sixteen pickups by name. Each frame,
 * Update turns the ball yellow and the image red once no pickup is green. While the ball is yellow
 * and no pickup is yellow, it turns the ball red and clears the image. The image always holds the
 * ball's next colour, and the three colours match those Rotator11 picks from.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PlayerColour11 : MonoBehaviour {

    public Text timeText;
    /// <summary>
    /// Assign this in the Inspector; Start sets its colour straight away.
    /// </summary>
    public Image img;


    /// <summary>
    /// Cached in Start; the second test in Update depends on the colour written here.
    /// </summary>
    Renderer rend;

    /// <summary>
    /// Pickup references, resolved once in Start and polled every frame.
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

    // Use this for initialization
    void Start () {

       
        // A Renderer must sit on this object; nothing checks for null.
        rend = GetComponent<Renderer>();

        rend.enabled = true;

        // This is the colour the first test looks for on the pickups; the ball keeps it until no
        // pickup has it.
        rend.material.color = Color.green;

        // Yellow previews the ball's colour after the first step.
        img.color = Color.yellow;

        // Each name must match an active object when Start runs, since Find skips inactive objects
        // and a null here throws in Update.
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

        // This is true only when none of the sixteen pickups is green; evaluation stops at the
        // first green one found. With two green pickups left, for example, the ball stays green.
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
            // The second test checks for this exact yellow on the ball, so changing one means
            // changing the other.
            rend.material.color = Color.yellow;
            // Red is set ahead of time and shows the final colour.
            img.color = Color.red;
        }
        



        // This runs every frame after the first test, once the ball is yellow. When neither green
        // nor yellow pickups remain, this later write wins and the player ends on red.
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
            // This red is one of the three colours Rotator11 can give a pickup.
            rend.material.color = Color.red;
            img.color = Color.clear;
        }
    }
}

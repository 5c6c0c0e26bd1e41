/*
 * Steps this object's colour through three stages, yellow, then cyan, then the orange tone (250,
 * 150, 100), each time none of the sixteen tracked pick-ups still carries the current colour. A UI
 * image shows the colour that comes next. Start paints the ball and the image and looks up the
 * pick-ups by name, and Update then reads each pick-up's material colour every frame. The pick-up
 * colours are only read here, so the ball moves on only when those objects' colours change.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour19 : MonoBehaviour
{
	/// <summary>
	/// Swatch for the upcoming colour: cyan while the ball is yellow, the orange tone while it is
	/// cyan, and clear at the last stage.
	/// </summary>
	public Text timeText;
	public Image img;
    /// <summary>
    /// Its material colour is both written and read back, because the second check in Update treats
    /// the ball's own colour as the current stage.
    /// </summary>
    private Renderer rend;
    /// <summary>
    /// The sixteen pick-ups, filled by name in Start; Update dereferences every one of them each
    /// frame, so all sixteen names must resolve to objects that have a Renderer.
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
		// Yellow is the first stage, which is why the first check in Update compares the pick-ups
		// against yellow.
		rend.material.color = Color.yellow;
		img.color = Color.cyan;
        // Names run PickUp, then PickUp1 to PickUp15, for sixteen lookups; GameObject.Find returns
        // only active objects, so these must be active when Start runs.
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
        // True only when no pick-up is yellow; it never looks at the ball's own colour, so once
        // yellow is gone it fires again in every later frame and resets the ball to cyan.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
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
            // Example: if the pick-ups are all cyan or orange and none is yellow, the ball turns
            // cyan here and the swatch shows orange as the next target.
            rend.material.color = Color.cyan;
            img.color = new Color32(250, 150, 100, 255);
        }
        // Checked every frame once the ball is cyan, so if no cyan pick-up existed at all the ball
        // passes cyan in the frame yellow runs out; it runs after the yellow check, so its result
        // wins within a frame.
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
            // The orange tone lasts on screen only because this block runs after the re-firing
            // yellow check in the same frame; if a cyan pick-up showed up again, the ball would
            // stay cyan from then on.
            rend.material.color = new Color32(250, 150, 100, 255);
            img.color = Color.clear;
        }
    }
}

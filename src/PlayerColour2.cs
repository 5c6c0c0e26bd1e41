/*
 * Steps this object's colour from yellow to magenta to cyan, each time none of the sixteen tracked
 * pick-ups still has the current colour. A UI image previews the next colour. Start sets the ball
 * to yellow and the swatch to magenta and finds the pick-ups by name. Update then compares each
 * pick-up's _Color against the current stage in every frame. The pick-ups are never written here,
 * so progress follows only from their colours changing.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour2 : MonoBehaviour
{
	public Text timeText;
	/// <summary>
	/// Next-colour swatch: magenta while the ball is yellow, cyan while it is magenta, and clear
	/// once the ball reaches cyan.
	/// </summary>
	public Image img;
    /// <summary>
    /// Read back in the magenta check, so the ball's material colour doubles as the record of which
    /// stage has been reached.
    /// </summary>
    private Renderer rend;
    /// <summary>
    /// Sixteen pick-up references filled in Start; every frame Update reads the Renderer of each
    /// one, so every name must match an active object that has a Renderer.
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
		// Starting at yellow makes the first check in Update wait until no pick-up is yellow.
		rend.material.color = Color.yellow;
		img.color = Color.magenta;
        // Lookups run PickUp, then PickUp1 to PickUp15; GameObject.Find skips inactive objects, so
        // these pick-ups must be active when Start runs.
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
        // Ignores the ball's colour and tests only the pick-ups, so after the last yellow one
        // changes it stays true and sets the ball to magenta again in every later frame.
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
            // Example: pick-ups that are all magenta or cyan with none yellow make the ball
            // magenta here, and the swatch now shows cyan.
            rend.material.color = Color.magenta;
            img.color = Color.cyan;
        }
        // Runs every frame after the yellow check; once the ball is magenta and no magenta pick-up is
        // left it moves the ball to cyan and clears the swatch.
        if (rend.material.color == Color.magenta && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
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
            // The ball stays cyan between frames only because this block follows the re-firing
            // yellow check each time; a magenta pick-up appearing again would leave the ball
            // magenta.
            rend.material.color = Color.cyan;
            img.color = Color.clear;
        }
    }
}

/*
 * Moves this object's colour from grey to the purple (150, 100, 255) and then to the green (100,
 * 255, 130), each time none of the sixteen named pick-ups still shows the current colour. A UI
 * image previews the colour that comes next. Start sets the first stage and collects the pick-ups
 * by name. Update compares every pick-up's _Color in each frame and uses the ball's own colour to
 * tell the second stage apart.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour20 : MonoBehaviour
{
	public Text timeText;
	/// <summary>
	/// Preview swatch: purple while the ball is grey, green while it is purple, and clear when the
	/// ball turns green.
	/// </summary>
	public Image img;
    /// <summary>
    /// Its material colour is written by both stages and read by the second check, so it holds the
    /// current stage.
    /// </summary>
    private Renderer rend;
    /// <summary>
    /// Sixteen pick-ups looked up in Start; Update reads the Renderer of every one each frame, so
    /// each name must resolve to an object with a Renderer.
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
		// Grey is the first stage, which the first check in Update tests the pick-ups against.
		rend.material.color = Color.grey;
		img.color = new Color32(150, 100, 255, 255);
        // Names are PickUp and then PickUp1 to PickUp15; GameObject.Find returns only active
        // objects, so the pick-ups must be active when Start runs.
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
        // Checks only the pick-ups and not the ball, so once no grey pick-up remains it fires
        // again every frame and sets the ball back to purple.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
              p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey)
        {
            // Example: with all pick-ups purple or green and none grey, the ball becomes purple
            // and the swatch shows green as the next goal.
            rend.material.color = new Color32(150, 100, 255, 255);
            img.color = new Color32(100, 255, 130, 255);
        }
        // Each Color32 converts to Color by dividing every byte by 255 (150 becomes about 0.588).
        // The ball's colour was written from the same Color32 in the block above, so it matches
        // here and this check runs straight after that block in the same frame.
        if (rend.material.color == new Color32(150, 100, 255, 255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
              p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255))
        {
            // The green stays visible only because this block runs after the re-firing grey check
            // in each frame; if a purple pick-up came back, the ball would stay purple.
            rend.material.color = new Color32(100, 255, 130, 255);
            img.color = Color.clear;
        }
    }
}

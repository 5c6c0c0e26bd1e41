/*
 * Moves the player through the colours Color32(130, 190, 240), orange, Color32(125, 255, 125) and
 * blue, advancing once no pickup in the scene shows the player's current colour. Start sets the
 * first colour, tints the UI image with the next one and finds the sixteen pickups by name. Update
 * reads every pickup's material colour each frame and tests three stages. Each stage that passes
 * recolours the player and moves the image on, and after the last one the image is cleared. The
 * pickups get their colours from another script; this one only reads them.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour47 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// Shows the colour the player takes at the next stage, starting at orange and ending cleared.
    /// </summary>
    public Image img;
    /// <summary>
    /// Renderer of this object; its material colour is the current stage, which stages two and
    /// three compare against.
    /// </summary>
    private Renderer rend;
    /// <summary>
    /// Sixteen pickups found in Start; p1 is the bare "PickUp" and each pN is "PickUp" followed by
    /// N − 1.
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
	void Start()
    {
        // Using .material makes a per-object copy of the material, so this recolouring applies
        // only to the player.
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        rend.material.color = new Color32(130, 190, 240, 255);
        img.color = new Color32(190, 80, 25, 255);
		// Find only returns active objects and gives null otherwise; a missing pickup makes Update
		// throw once the && chain reaches it, since each chain stops at the first false test.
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
	void Update ()
    {
        // The checks run top to bottom in the same frame. A stage whose colour the player holds and
        // is missing from every pickup applies its step, and the last one that passes wins.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) && 
			p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255) &&
			p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255))
        {
            
            // Stage one has no test on the player's own colour, so it repeats on any frame in
            // which no pickup shows Color32(130, 190, 240), setting the player to orange and the
            // image to the following colour.
            rend.material.color = new Color32(190, 80, 25, 255);
            img.color = new Color32(125, 255, 125, 255);
        }

        // This fires once the player is orange and no pickup is orange.
        if (rend.material.color == new Color32(190, 80, 25, 255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) && 
			p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255) &&
			p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255))
        {

            // Example: if the pickups show only orange and blue, stage one passes but this block
            // is skipped, so the player stays orange until every orange pickup has changed.
            rend.material.color = new Color32(125, 255, 125, 255);
            img.color = Color.blue;
        }

        // The player's colour was set from this same Color32 at stage two, converted to Color by
        // dividing each byte by 255, so the equality test can match it.
        if (rend.material.color == new Color32(125, 255, 125, 255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) && 
			p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255) &&
			p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125, 255, 125, 255))
        {

            // Blue is the last stage: no later check moves the player on from it.
            rend.material.color = Color.blue;
            // Color.clear has zero alpha, hiding the image.
            img.color = Color.clear;
        }
    }
}

/*
 * Runs a two-stage colour sequence on the player box, driven by the colours of the sixteen pickups
 * found by name in Start. While no pickup is blue, Update makes the box orange and the hint image
 * green. Once the box is orange and no pickup is orange either, the box becomes green and the
 * image transparent. Only the box's material colour records the stage, so the order of the two
 * checks in Update matters.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class PlayerColour17 : MonoBehaviour
{
	public Text timeText;
	/// <summary>
	/// UI image that previews the colour the box will take in the next stage; it is cleared at the
	/// end.
	/// </summary>
	public Image img;

	/// <summary>
	/// Cached renderer whose material colour is both what the player sees and the stage marker
	/// tested by the second check.
	/// </summary>
	private Renderer rend;

    // Referencing all different pickups places around the game scene
	GameObject p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16;

	// Use this for initialization
	void Start ()
	{
		// Player box cube colour/image colour at the start
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		// Blue (130, 190, 240) is one of the three colours Rotator17 deals to pickups, so the
		// first stage is met once none stays blue.
		rend.material.color = new Color32(130, 190, 240, 255);

		// Orange preview, the same Color32 the first stage gives the box and Rotator17 gives some
		// pickups.
		img.color = new Color32(190, 80, 25, 255);

        // Assigning GameObject pieces to the pick up places
        p1 = GameObject.Find("PickUp");
        // Each name must belong to an active object when Start runs, since GameObject.Find
        // otherwise yields null and Update reads every field with no null check.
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
		// When no pickup is blue any more the player box cube & image change colour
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
			p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)) {

			// Stored as a Color32 and converted to Color, so the later equality test against the
			// identical Color32 matches, for example 190/255 on both sides.
			rend.material.color = new Color32(190, 80, 25, 255);
			// This green is the colour the box takes in the final stage below.
			img.color = new Color32(125, 255, 125, 255);
		}

		// When no pickup is orange any more the player box cube & image change colour again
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
			p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)) {

			// Ordering matters: the first block stays true once no pickup is blue and sets the box
			// back to orange each frame, then this block turns it green again, so every frame ends
			// green with a clear image; reversing the blocks would leave the box orange.
			rend.material.color = new Color32(125, 255, 125, 255);
			img.color = Color.clear;
		}
	}
}

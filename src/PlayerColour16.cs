/*
 * Drives a two-stage colour sequence for the player box by watching the sixteen pickups found by
 * name in Start. Each frame Update reads every pickup's _Color: once none is grey, the box turns
 * tan and the hint image turns green; once the box is tan and none is tan, the box turns green and
 * the image is cleared. The box's own material colour is the only stage state, so the second check
 * relies on the first having already run.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class PlayerColour16 : MonoBehaviour
{
	public Text timeText;
	/// <summary>
	/// UI image whose colour previews the colour the box moves to in the next stage; it ends
	/// transparent.
	/// </summary>
	public Image img;

	/// <summary>
	/// Cached renderer; its material colour doubles as the stage marker that the second check in
	/// Update reads.
	/// </summary>
	private Renderer rend;

    // Referencing all different pickups places around the game scene
	GameObject p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16;

	// Use this for initialization
	void Start ()
	{
		// Player box cube colour/image colour at the start
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
		// Grey is one of the three colours Rotator16 gives pickups, so the first stage is reached
		// once no pickup keeps grey.
		rend.material.color = Color.grey;

		// Same tan that Rotator16 uses and that the box takes in the first stage, shown here as a
		// preview.
		img.color = new Color32 (210, 155, 122, 255);

        // Assigning GameObject pieces to the pick up places
        p1 = GameObject.Find("PickUp");
        // GameObject.Find returns only active objects and gives null when the name is absent, so
        // all sixteen names must be found, because Update dereferences each one without a check.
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
		// When no pickup is grey any more the player box cube & image change colour
		if (p1.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey && 
			p2.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p3.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p4.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p5.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p6.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p7.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p8.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p9.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p10.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p11.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p12.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p13.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p14.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p15.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey &&
			p16.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.grey) {

			// Tan is written as a Color32 and converted to Color, so the second check's equality
			// test against the same Color32 value matches it.
			rend.material.color = new Color32 (210, 155, 122, 255);
			img.color = new Color32 (55, 140, 15, 255);
		}

		// When no pickup is tan any more the player box cube & image change colour again
		if (rend.material.color == new Color32 (210, 155, 122, 255) && p1.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) && 
			p2.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p3.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p4.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p5.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p6.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p7.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p8.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p9.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p10.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p11.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p12.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p13.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p14.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p15.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255) &&
			p16.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (210, 155, 122, 255)) {

			// This block runs after the first one in the same frame. Because the first stays true
			// while no pickup is grey, it resets the box to tan every frame, and this block then
			// sets it green again, so each frame ends with a green box and a clear image. Swapping
			// the two blocks would leave the box tan.
			rend.material.color = new Color32 (55, 140, 15, 255);
			img.color = Color.clear;
		}
	}
}

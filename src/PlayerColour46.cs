/*
 * Walks the player through a fixed run of colours, grey, tan, green and then white, as the pickups
 * in the scene stop showing each one. Start colours this object grey, finds the sixteen pickups by
 * name and tints the UI image with the colour the player will take next. Each frame Update reads
 * every pickup's material colour and tests three stages in order. A stage that passes recolours
 * the player and moves the image on to the following colour, and the last one clears the image.
 * The pickups are only read here and never recoloured.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour46 : MonoBehaviour
{
	public Text timeText;
	/// <summary>
	/// UI image tinted with the colour the player moves to at the next stage; it is cleared once
	/// the player is white.
	/// </summary>
	public Image img;
	/// <summary>
	/// Renderer of this object; its material colour is the player's current stage, which the later
	/// stages read back.
	/// </summary>
	private Renderer rend;
	/// <summary>
	/// The sixteen pickups: p1 holds the object named "PickUp" and each pN the one named "PickUp"
	/// followed by N − 1, so p16 is "PickUp15".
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
        // Renderer.material gives this object its own material instance, so recolouring it leaves
        // other objects sharing the asset untouched.
        rend = GetComponent<Renderer>();
		rend.enabled=true;
        rend.material.color = Color.grey;
		// The image starts on tan, the colour the first stage gives the player.
		img.color = new Color32(210, 155, 122, 255);
		// GameObject.Find returns null when no active object has the name, and Update would then
		// throw when it reaches that pickup, so all sixteen must exist and be active when Start
		// runs.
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

		// Stage one asks whether any pickup is still grey. It does not test the player's own
		// colour, so it applies on every frame in which no pickup is grey. GetColor("_Color")
		// reads the same property that Material.color writes.
		if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") !=Color.grey && 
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

			rend.material.color = new Color32(210, 155, 122, 255);
			img.color = new Color32(55,140,15,255);
		}

		// This stage fires once the player has reached tan and no pickup is tan.
		if (rend.material.color == new Color32(210, 155, 122, 255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") !=  new Color32(210, 155, 122, 255) && 
			p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255) &&
			p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255))
		{

			// The stages run one after another in the same frame, so a player that just turned tan
			// above can pass this stage at once: if no pickup is grey, tan or green, all three
			// stages fire in one Update and the player ends on white.
			rend.material.color = new Color32(55, 140, 15, 255);
			img.color = Color.white;
		}

		// Final stage. Color32 converts implicitly to Color by dividing each byte by 255, and the
		// player's colour was set from this same Color32, so the test matches it.
		if (rend.material.color == new Color32(55,140,15,255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && 
			p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) &&
			p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255))
		{

			rend.material.color = Color.white;
			// Color.clear has zero alpha, so the image disappears rather than hinting at another
			// colour.
			img.color = Color.clear;
		}
	}
}

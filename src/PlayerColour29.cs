/*
 * Same three-stage scheme with yellow, then cyan, then (250, 150, 100). Start sets the player
 * yellow, previews cyan on img and caches sixteen pickups by name. Update advances a stage
 * whenever no pickup's material colour equals the player's current stage colour, and clears img
 * after the last stage.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour29 : MonoBehaviour
{
    public Text timeText;
    public Image img;

    /// <summary>
    /// Player renderer whose material colour stands in as the stage state checked by the second
    /// condition.
    /// </summary>
    Renderer rend;

	/// <summary>
	/// Pickups PickUp through PickUp15, read each frame without null checks, so all must exist in
	/// Start and stay alive.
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
        rend = GetComponent<Renderer>();
        rend.enabled = true;

        // Yellow is one of the three colours Rotator29 picks from, so stage one lasts until no
        // pickup is yellow.
        rend.material.color = Color.yellow;

        // The swatch shows the colour the player will take next, here cyan.
        img.color = Color.cyan;

		// Find sees only active objects; a missing name leaves the field null.
		p1 = GameObject.Find ("PickUp");
		p2 = GameObject.Find ("PickUp1");
		p3 = GameObject.Find ("PickUp2");
		p4 = GameObject.Find ("PickUp3");
		p5 = GameObject.Find ("PickUp4");
		p6 = GameObject.Find ("PickUp5");
		p7 = GameObject.Find ("PickUp6");
		p8 = GameObject.Find ("PickUp7");
		p9 = GameObject.Find ("PickUp8");
		p10 = GameObject.Find ("PickUp9");
		p11 = GameObject.Find ("PickUp10");
		p12 = GameObject.Find ("PickUp11");
		p13 = GameObject.Find ("PickUp12");
		p14 = GameObject.Find ("PickUp13");
		p15 = GameObject.Find ("PickUp14");
		p16 = GameObject.Find ("PickUp15");
    }

    // Update is called once per frame
    void Update()
    {

		// Passes on the first frame if no pickup happened to be given yellow, so the player can
		// begin directly in stage two.
		if (
			p1.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p2.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p3.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p4.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p5.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p6.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p7.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p8.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p9.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p10.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p11.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p12.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p13.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p14.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p15.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow &&
			p16.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.yellow
			) 
		{
			// The player adopts the swatch's colour and the swatch moves on to the final stage
			// value.
			rend.material.color = Color.cyan;
			img.color = new Color32 (250, 150, 100, 255);
		}

		// Checking the player for cyan keeps this from firing during stage one. Color equality
		// compares all four channels, alpha included.
		if (rend.material.color == Color.cyan && 
			p1.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p2.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p3.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p4.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p5.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p6.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p7.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p8.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p9.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p10.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p11.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p12.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p13.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p14.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p15.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan &&
			p16.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != Color.cyan
			) 
		{
			// The first block can keep rerunning every frame, but this one follows it and
			// reapplies these values while its condition holds, so the end state stays in place.
			rend.material.color = new Color32 (250, 150, 100, 255);
			img.color = Color.clear;
		}
    }
}

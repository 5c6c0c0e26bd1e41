/*
 * Steps the object it sits on through green, then yellow, then red, as the sixteen pickups found
 * by name lose each colour. Start caches the Renderer, paints the ball green and previews yellow
 * on the Image. Update runs two ordered checks each frame over the pickups' "_Color" values.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour31 : MonoBehaviour {

	public Text timeText;
	int randNum;
	/// <summary>
	/// Its colour doubles as the stage marker for the second check.
	/// </summary>
	Renderer rend;
	/// <summary>
	/// Previews the next colour, and is cleared in the last stage.
	/// </summary>
	public Image img;

	/// <summary>
	/// Looked up once in Start and read in full each frame while the checks pass.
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
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
		// Green is the first stage and the colour the first check looks for on the pickups.
		rend.material.color = Color.green;
		img.color = Color.yellow;


		// GameObject.Find returns null for a name with no active object. Update dereferences every
		// field, so all sixteen pickups must exist and be active when Start runs.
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
	void Update () {
		// True only when no pickup is green. The first green pickup ends the && chain, and once
		// the last green pickup is gone this is true every frame.
		if (p1.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green && 
			p2.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p3.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p4.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p5.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p6.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p7.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p8.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p9.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p10.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p11.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p12.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p13.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p14.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p15.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green &&
			p16.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.green) 
			
		{
			// The ball takes the yellow it was previewing, and the Image moves on to red.
			rend.material.color = Color.yellow; 
			img.color = Color.red;
		}

		// Guarded by the ball being yellow, which the block above may have set earlier in this
		// same frame.
		if (rend.material.color == Color.yellow && p1.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow && 
			p2.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p3.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p4.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p5.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p6.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p7.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p8.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p9.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p10.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p11.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p12.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p13.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p14.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p15.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow &&
			p16.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.yellow) {
			
					// Example: with no green or yellow pickups left, each frame the first check
					// sets yellow and this one sets red straight after, so red is what stays.
					// Swapping the two checks would leave the ball yellow.
					rend.material.color = Color.red;
					// Red is the last stage, so no colour is left to preview.
					img.color = Color.clear; 
				}
	}
	
}

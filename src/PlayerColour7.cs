/*
 * Moves the player through three colours, (125,255,125), then (130,190,240), then (190,80,25),
 * advancing when none of sixteen scene objects still carries the colour of the current stage.
 * Start sets the first colour, shows the second colour on the Image and caches the objects by
 * name. Update runs two tests in order each frame, and each test moves the player one stage and
 * the Image to the stage after that.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour7 : MonoBehaviour {
    public Text timeText;
	/// <summary>
	/// Shows the coming stage colour: (130,190,240) at Start, (190,80,25) after the first change,
	/// and clear after the second.
	/// </summary>
	public Image img;
	
	private Renderer rend;
	
	/// <summary>
	/// Filled in Start from the names PickUp and PickUp1 to PickUp15. All sixteen must be found,
	/// active and rendered, because Update reads each one's material without a null check.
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
	
	void Start () {
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		// The player's starting colour is the value the first test in Update looks for among the
		// pickups.
		rend.material.color = new Color32(125,255,125,255);
		img.color = new Color32(130,190,240,255);
		
		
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

		// First test: it passes when no pickup has (125,255,125). It does not look at the player's
		// colour, so as long as it passes it resets the player to (130,190,240) each frame, and
		// the second test then re-evaluates.
		if(p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(125,255,125,255) ){
			rend.material.color = new Color32(130,190,240,255);
			img.color = new Color32(190,80,25,255);
		}
		
		// This test requires the player to be (130,190,240), which only the first test sets.
		// Because both tests run in order in the same frame, if neither (125,255,125) nor
		// (130,190,240) remains on any pickup, the player jumps from the first colour to
		// (190,80,25) in one frame.
		if(rend.material.color == new Color32(130,190,240,255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130,190,240,255) ){
			// (190,80,25) is the last stage: no test compares it against the pickups, so nothing
			// advances past it.
			rend.material.color = new Color32(190,80,25,255);
			img.color = Color.clear;
		}
		
	}
}

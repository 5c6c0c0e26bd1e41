/*
 * Moves the player through three colours, (55,140,15), then grey, then (210,155,122), advancing
 * when none of sixteen scene objects still carries the colour of the current stage. Start sets the
 * first colour and caches the objects by name, and Update then runs two tests in order each frame.
 * The Image shows the colour of the coming stage and is cleared at the end. These three values are
 * the ones Rotator6 chooses between.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour6 : MonoBehaviour {
    public Text timeText;
	/// <summary>
	/// Holds the next stage colour: grey at Start, (210,155,122) after the first change, and clear
	/// after the last.
	/// </summary>
	public Image img;
	
	private Renderer rend;
	
	/// <summary>
	/// Looked up by name in Start. Each one must be found and carry a Renderer before the first
	/// Update, which reads all sixteen without null checks.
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
		// Setting material.color writes the "_Color" property, the same property that Update reads
		// from each pickup.
		rend.material.color = new Color32(55,140,15,255);
		img.color = Color.grey;
		
		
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

		// First test: it passes when no pickup still has (55,140,15). It ignores the player's own
		// colour, so while it keeps passing it resets the player to grey every frame, and the
		// second test decides again whether to advance.
		if(p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(55,140,15,255) ){
			rend.material.color = Color.grey;
			img.color = new Color32(210,155,122,255);
		}
		
		// This test requires the player to be grey, so it can pass only after the first test, in
		// the same frame or an earlier one. Because both tests run in one frame, a scene with
		// neither (55,140,15) nor grey pickups left takes the player straight to (210,155,122).
		if(rend.material.color == Color.grey && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey ){
			rend.material.color = new Color32(210,155,122,255);
			// Clearing the Image shows that no further stage follows.
			img.color = Color.clear;
		}
		
	}
}

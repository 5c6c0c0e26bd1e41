/*
 * Moves the player's colour through a fixed sequence, grey, then purple, then green, then red, by
 * checking each frame whether any of sixteen scene objects still carries the colour of the current
 * stage. Start sets the player grey and caches those objects by name. Update then runs three tests
 * in order, and each test advances one stage. The Image shows the colour of the coming stage and
 * is cleared after the last one. The four colours are the same values that Rotator50 assigns at
 * random.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour50 : MonoBehaviour {
    public Text timeText;
	/// <summary>
	/// Shows the colour the player turns next: purple at Start, green after the first stage, red
	/// after the second and Color.clear after the third.
	/// </summary>
	public Image img;
	
	/// <summary>
	/// Reading rend.material gives this object its own material instance, so recolouring the player
	/// leaves other objects that share the material unchanged.
	/// </summary>
	private Renderer rend;
	
	/// <summary>
	/// Filled by name in Start. Each one must exist, be active at Start and have a Renderer, or
	/// Update throws on its first access, since it reads all sixteen without null checks.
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
		rend.material.color = Color.grey;
		img.color = new Color32(150,100,255,255);
		
		
		// GameObject.Find returns only active objects, and only one object per name, so the names
		// PickUp and PickUp1 to PickUp15 must each be unique and active when Start runs.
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

		// First stage test: it passes when no pickup is grey. It does not check the player's
		// colour, so while it keeps passing it sets the player back to purple every frame, and the
		// later tests recompute the stage from scratch. For example, with no grey pickups left but
		// three purple ones, this sets purple, the second test fails, and the player stays purple
		// with a green Image.
		if(p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey ){
			rend.material.color = new Color32(150,100,255,255);
			img.color = new Color32(100,255,130,255);
		}
		
		// The blocks run in order within one frame, so a later block's assignment wins. If no
		// purple pickup remains as well, the player goes from grey to purple to green in a single
		// frame. This test passes only once the player is purple, so it keeps the stages in
		// sequence.
		if(rend.material.color == new Color32(150,100,255,255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150,100,255,255) ){
			// The Image moves on to red, the colour the player needs to reach next.
			rend.material.color = new Color32(100,255,130,255);
			img.color = Color.red;
		}
		
		// Third stage test: the player must be green, which happens only when the second test has
		// set it this frame or in an earlier one, and no pickup may be green. Material.color and
		// GetColor("_Color") read the same shader property, so the player and the pickups are
		// compared on the same value.
		if(rend.material.color == new Color32(100,255,130,255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(100,255,130,255) ){
			rend.material.color = Color.red;
			// Color.clear has zero alpha, so the Image disappears once the final stage is reached.
			img.color = Color.clear;
		}
		
	}
}

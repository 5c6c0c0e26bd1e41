/*
 * Steps this object and a UI Image through three colours, driven by the colours of sixteen scene
 * objects named PickUp to PickUp15. Start caches the renderer and pick-ups and sets the opening
 * colours, and Update reads every pick-up's "_Color" each frame. The object goes from grey to
 * (210, 155, 122) once no pick-up is grey. It then goes to (55, 140, 15) once none is (210, 155,
 * 122), while the image shows the next colour and is cleared at the end.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour36 : MonoBehaviour {

	public Text timeText;
	/// <summary>
	/// Must be assigned in the Inspector. Start writes its colour before looking up the pick-ups,
	/// so a missing image stops Start there and leaves every pick-up field null.
	/// </summary>
	public Image img;
	/// <summary>
	/// Its material colour is also the state of the sequence, which the second check in Update
	/// reads back.
	/// </summary>
	Renderer rend;

	/// <summary>
	/// Filled once in Start. Update reads all sixteen every frame with no null checks, so each one
	/// must be found.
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
		// The object needs a Renderer, since the lines below use this reference directly.
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		rend.material.color = Color.grey;
		img.color = new Color32(210, 155, 122, 255);

		//pick-ups in the scene

		p1 = GameObject.Find("PickUp");
		// GameObject.Find returns null when no active object has the name, and a single null here
		// makes Update throw on its first frame.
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

		//if no pick-up is grey any more, change the color of this object and of the image on the GUI canvas
		if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey
			&& p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey
			&& p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey
			&& p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey
			&& p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey
			&& p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey
			&& p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey
		    && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey)
		{
			// This runs on every frame the condition holds, not just once, so both colours are
			// rewritten each frame. Bytes become floats by dividing by 255, so 210 gives about
			// 0.824.
			rend.material.color = new Color32(210, 155, 122, 255);
			img.color = new Color32(55, 140, 15, 255);
		}

		//if no pick-up has the second colour any more, change this object again and hide the image
		if (rend.material.color == new Color32(210, 155, 122, 255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
			&& p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255)
		    && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(210, 155, 122, 255))
		{
			// The && chain short-circuits, so pick-ups are read only while the object holds (210,
			// 155, 122). With no pick-up grey or (210, 155, 122), each frame the first branch
			// writes (210, 155, 122) and this one at once replaces it with (55, 140, 15).
			rend.material.color = new Color32(55, 140, 15, 255);
			// Color.clear has alpha 0, so the image stays enabled but draws nothing.
			img.color = Color.clear;
		}
        }
    }

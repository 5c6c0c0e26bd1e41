/*
 * Steps this object and a UI Image through three colours according to the colours of sixteen scene
 * objects named PickUp to PickUp15, the same three Rotator37 chooses from. Start caches the
 * renderer and pick-ups and sets the first state, and Update polls every pick-up's "_Color" each
 * frame. The object goes from (130, 190, 240) to (190, 80, 25) when no pick-up still has (130,
 * 190, 240). It then goes to (125, 255, 125) when none has (190, 80, 25), with the image
 * previewing the next colour and cleared last.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour37 : MonoBehaviour {

	public Text timeText;
	/// <summary>
	/// Start colours this image before the pick-up lookups, so it must be assigned in the Inspector
	/// for those lookups to run.
	/// </summary>
	public Image img;
	/// <summary>
	/// Its colour is both what is drawn and the state the second check in Update tests.
	/// </summary>
	Renderer rend;

	/// <summary>
	/// Cached once in Start and read each frame without null checks, so any pick-up absent from the
	/// scene at Start makes every Update throw.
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
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		// The first check in Update moves away from this colour once no pick-up still has it.
		rend.material.color = new Color32(130, 190, 240, 255);
		img.color = new Color32(190, 80, 25, 255);

		//pick-ups in the scene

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

		//if no pick-up has this object's starting colour any more, change the color of this object and of the image on the GUI canvas
		if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
			&& p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255)
		    && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(130, 190, 240, 255))
		{
			// Each comparison converts the Color32 to floats by dividing by 255, so (190, 80, 25)
			// is about (0.745, 0.314, 0.098, 1), and a pick-up must hold those values to count as
			// this colour. This branch repeats on every frame its condition holds.
			rend.material.color = new Color32(190, 80, 25, 255);
			// The image now previews (125, 255, 125), the colour the second check below assigns.
			img.color = new Color32(125, 255, 125, 255);
		}

		//if no pick-up has the second colour any more, change this object again and hide the image
		if (rend.material.color == new Color32(190, 80, 25, 255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
			&& p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255)
		    && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(190, 80, 25, 255))
		{
			// Reached only while the object holds (190, 80, 25), which the first check may have
			// written earlier in this same frame, so when both conditions hold the frame ends with
			// (125, 255, 125). If a pick-up later regains (190, 80, 25) while none has (130, 190,
			// 240), the first branch sets the object back to (190, 80, 25).
			rend.material.color = new Color32(125, 255, 125, 255);
			// Alpha 0 hides the image while leaving it enabled.
			img.color = Color.clear;
		}
        }
    }

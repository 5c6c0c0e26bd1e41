/*
 * Steps this object and a UI Image through red, then (50, 140, 20) with alpha byte 1, then blue,
 * according to the colours of sixteen scene objects named PickUp to PickUp15. Rotator38 picks from
 * the same three colours. Start caches the renderer and pick-ups, and Update polls each pick-up's
 * "_Color" every frame. The object leaves red once no pick-up is red and leaves the second colour
 * once none has it, while the image previews the next colour and is cleared at the end.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour38 : MonoBehaviour {

	public Text timeText;
	/// <summary>
	/// Must be set in the Inspector, since Start writes to it before finding the pick-ups.
	/// </summary>
	public Image img;
	Renderer rend;

	/// <summary>
	/// Looked up once in Start and read every frame unchecked, so all sixteen must exist and be
	/// active when Start runs.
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
		// Color.red is (1, 0, 0, 1), and the first check in Update compares pick-ups against this
		// same constant.
		rend.material.color = Color.red;
		// The image is opaque. Rotator38 and the checks below use the alpha byte 1, and the
		// comparisons depend on it matching exactly.
		img.color = new Color32(50, 140, 20, 255);

		//pick-ups in the scene

		p1 = GameObject.Find("PickUp");
		// Find returns null when no active object has the name, which would make Update throw.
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

		//if no pick-up is red any more, change the color of this object and of the image on the GUI canvas
		if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
			&& p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red
		    && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red)
		{
			// Alpha byte 1 becomes 1/255, about 0.004, against 1.0 for 255. An opaque (50, 140,
			// 20) pick-up therefore does not count as holding this colour, and the second check
			// below would not wait for it. Runs every frame while no pick-up is red.
			rend.material.color = new Color32(50, 140, 20, 1);
			// Color.blue previews the colour the second check assigns.
			img.color = Color.blue;
		}

		//if no pick-up has the second colour any more, change this object again and hide the image
		if (rend.material.color == new Color32(50, 140, 20, 1) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
			&& p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1)
		    && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(50, 140, 20, 1))
		{
			// Short-circuiting means pick-ups are only read while the object holds the alpha-1
			// colour. When both conditions hold in a frame, the first branch writes (50, 140, 20,
			// 1) and this one at once overwrites it with blue. If a pick-up later takes the second
			// colour again while none is red, the first branch restores (50, 140, 20, 1) and the
			// blue image.
			rend.material.color = Color.blue;
			// Color.clear is (0, 0, 0, 0), so the image draws nothing.
			img.color = Color.clear;
		}
        }
    }

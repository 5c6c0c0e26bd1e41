using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Drives the player cube and hint image through three colour stages: red, then green, then blue.
/// The image shows the next colour. Each stage depends only on whether any pickup still shows the
/// current cube colour.
/// </summary>
public class PlayerColour18 : MonoBehaviour
{
	public Text timeText;
	public Image img;

	private Renderer rend;

	// Referencing all different pickups places around the game scene
	GameObject p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16;

	// Use this for initialization
	void Start ()
	{
		// Player box cube colour/image colour at the start
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
		rend.material.color = Color.red;

		// The hint starts with the green Rotator18 assigns, but opaque: its alpha of 1 would make
		// the hint all but invisible. Update compares the pickups against the exact Color32.
		img.color = new Color32(50, 140, 20, 255);

        // Assigning GameObject pieces to the pick up places
        p1 = GameObject.Find("PickUp");
        // Find sees only active objects with these exact names. Any null result here makes Update
        // throw on every frame.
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
		// When no pickup is red any more the player box cube & image change colour
		if (p1.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red && 
			p2.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p3.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p4.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p5.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p6.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p7.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p8.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p9.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p10.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p11.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p12.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p13.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p14.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p15.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red &&
			p16.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.red) {
			
			// Nothing latches this stage, so it repeats on every frame once no pickup is red. The
			// green check below runs afterwards and overrides it, which is why the blocks must
			// stay in this order.
			rend.material.color = new Color32 (50, 140, 20, 1);
			img.color = Color.blue;
		}

		// When no pickup is green any more the player box cube & image change colour again
		if (rend.material.color == new Color32 (50, 140, 20, 1) && p1.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) && 
			p2.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p3.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p4.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p5.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p6.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p7.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p8.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p9.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p10.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p11.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p12.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p13.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p14.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p15.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1) &&
			p16.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (50, 140, 20, 1)) {
			
			// If no pickup was green from the start, this runs in the same frame as the red stage
			// and replaces it. Clearing the image marks the last stage.
			rend.material.color = Color.blue;
			img.color = Color.clear;
		}
	}
}

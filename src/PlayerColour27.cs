/*
 * Drives the player through three colour stages, each ended by clearing pickups of its colour.
 * Start tints the player (130, 190, 240), shows the next stage's colour (190, 80, 25) on the img
 * swatch, and caches sixteen pickups found by name. Each frame, Update reads every pickup's
 * material colour. When none still has the current stage's colour, the player takes the swatch's
 * colour and the swatch moves one stage on, turning clear after (125, 255, 125). No field stores
 * the stage: the second check recognises stage two by reading the player's own material colour.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour27 : MonoBehaviour
{
    public Text timeText;
    public Image img;

    /// <summary>
    /// Renderer of this object; its material colour doubles as the stage marker read in Update.
    /// </summary>
    Renderer rend;

	/// <summary>
	/// Cached pickups p1 to p16, matching the names PickUp to PickUp15. Update dereferences all of
	/// them every frame, so each must be found in Start and must not be destroyed afterwards.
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
        // Accessing material gives this renderer its own material instance, so recolouring the
        // player does not tint other objects that share that material.
        rend = GetComponent<Renderer>();
        rend.enabled = true;

        // Stage one colour, also one of the three values Rotator27 picks from. The first check in
        // Update waits until no pickup has this value.
        rend.material.color = new Color32 (130, 190, 240, 255);

        img.color = new Color32 (190, 80, 25, 255);

		// GameObject.Find returns only active objects, so all sixteen pickups must be active when
		// Start runs or the field stays null.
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
		// Passes only when none of the sixteen pickups is still the first stage colour. Because
		// both checks run every frame, a later stage can be reached in the same frame if pickups of
		// both earlier colours are already gone.
		if (
			p1.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p2.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p3.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p4.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p5.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p6.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p7.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p8.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p9.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p10.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p11.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p12.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p13.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p14.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p15.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255) &&
			p16.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (130, 190, 240, 255)
			)
		{
			// While the condition above holds, this reruns every frame. In stage three it resets
			// the colours to stage two's, but as long as no pickup has (190, 80, 25) the second
			// block restores (125, 255, 125) in the same frame.
			rend.material.color = new Color32 (190, 80, 25, 255);
			img.color = new Color32 (125, 255, 125, 255);
		}

		// The player colour test is the stage guard. Without it, this block would fire at start
		// whenever no pickup happened to have (190, 80, 25), skipping stage two.
		if (rend.material.color == new Color32 (190, 80, 25, 255) && 
			p1.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p2.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p3.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p4.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p5.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p6.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p7.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p8.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p9.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p10.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p11.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p12.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p13.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p14.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p15.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255) &&
			p16.gameObject.GetComponent<Renderer> ().material.GetColor("_Color") != new Color32 (190, 80, 25, 255)
			)
		{
			// Final stage: the player takes the last colour and the swatch clears, since there is
			// no further stage to preview.
			rend.material.color = new Color32 (125, 255, 125, 255);
			img.color = Color.clear;
		}

    }
}

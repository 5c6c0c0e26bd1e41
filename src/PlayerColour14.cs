/*
 * Moves the player through three colours as the sixteen named pickups give them up. Start sets the
 * player to (166,254,50,100), the value PlayerColour13 ends on, shows (143,0,254) in the hint and
 * caches the pickups. Each Update first checks that no pickup holds the starting colour, then
 * switches the player to (143,0,254) and the hint to white. A second check, open only while the
 * player is (143,0,254), turns it white and clears the hint once no pickup holds (143,0,254)
 * either. The three values equal those Rotator14 assigns, so the comparisons can match.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour14 : MonoBehaviour
{


	public Text timeText;
	public Image img;

	Renderer rend;

	/// <summary>
	/// These are filled in Start by exact name lookup. A pickup that is missing or inactive at that
	/// point leaves its field null, and the Update checks then throw.
	/// </summary>
	private GameObject p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16;

	void Start()
	{
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		rend.material.color = new Color32 (166, 254, 50, 100);
		// Opaque: the palette's alpha byte 1 would make the hint all but invisible.
		img.color = new Color32 (143, 0, 254, 255);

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
	void Update(){
		// Each pickup's "_Color", the property material.color writes, is compared with the
		// player's starting colour, and a single pickup still holding it keeps the player
		// unchanged. Example: if PickUp7 alone still has (166,254,50,100), nothing happens until
		// that colour changes.
		if(p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100) && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(166, 254, 50, 100))
		{
			// Alpha byte 1 converts to about 0.004, and the check below compares against exactly
			// this value.
			rend.material.color = new Color32(143, 0, 254, 1);
			img.color = Color.white;
		}

		// This runs after the first check in the same frame. Once that check holds, it resets the
		// player to (143,0,254) each frame, and this one, when no pickup is (143,0,254), carries
		// it to white before the frame ends.
		if (rend.material.color == new Color32(143, 0, 254, 1) && p1.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1) && p2.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1) && p3.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1) && p4.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1) && p5.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1) && p6.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1) && p7.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1)&& p8.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1)&& p9.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1)&& p10.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1)&& p11.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1)&& p12.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1)&& p13.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1)&& p14.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1)&& p15.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1)&& p16.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(143, 0, 254, 1)) 
		{
			rend.material.color = Color.white;
			img.color = Color.clear;
		}
	}
}

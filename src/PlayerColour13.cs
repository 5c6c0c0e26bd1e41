/*
 * Steps the player through three colours as the sixteen pickups found by name lose them. Start
 * paints the player magenta, puts (254,161,0) in the hint image and caches the pickups. Update
 * then reads every pickup's "_Color" each frame. Once no pickup is magenta, the player takes
 * (254,161,0) and the hint takes (166,254,50,100). Once no pickup holds (254,161,0) either, the
 * player takes (166,254,50,100) and the hint is cleared. These are the same three values Rotator13
 * writes, so the comparisons can match exactly.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour13 : MonoBehaviour
{


	public Text timeText;
	public Image img;

	Renderer rend;

	/// <summary>
	/// These are filled once in Start by exact name lookup. GameObject.Find skips inactive objects,
	/// so every pickup must be active and named as below by then; a null field makes each Update
	/// check throw.
	/// </summary>
	private GameObject p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16;

	void Start()
	{
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		// The starting colour is stage one, and the first check in Update waits until no pickup
		// carries it.
		rend.material.color = Color.magenta;
		// The hint shows the colour that comes next, opaque: the palette's alpha byte 1 would make
		// it all but invisible.
		img.color = new Color32 (254, 161, 0, 255);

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
		// This holds only when all sixteen pickups differ from magenta. Example: with PickUp4
		// alone still magenta, nothing changes until that pickup's colour changes; if no pickup
		// rolled magenta, it holds on the first Update.
		if(p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta)
		{
			rend.material.color = new Color32(254, 161, 0, 1);
			img.color = new Color32(166, 254, 50, 100);
		}

		// The Color32 converts to a Color of bytes over 255, matching what the same Color32
		// yielded when it was written. Both checks run in this order every frame, so once magenta
		// is gone the first check resets the player to (254,161,0) each frame. When no pickup
		// holds (254,161,0), this check then carries the player on to (166,254,50,100) before the
		// frame ends.
		if (rend.material.color == new Color32(254, 161, 0, 1) && p1.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1) && p2.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1) && p3.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1) && p4.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1) && p5.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1) && p6.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1) && p7.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1)&& p8.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1)&& p9.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1)&& p10.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1)&& p11.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1)&& p12.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1)&& p13.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1)&& p14.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1)&& p15.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1)&& p16.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(254, 161, 0, 1)) 
		{
			rend.material.color = new Color32 (166, 254, 50, 100);
			img.color = Color.clear;
		}
	}
}

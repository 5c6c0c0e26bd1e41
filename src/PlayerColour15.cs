/*
 * Switches the player's colour in three stages keyed to the colours left on sixteen pickups found
 * by name. Start makes the player red, shows (60,205,251) in the hint and caches the pickups.
 * While any pickup is still red nothing changes. After that, the player becomes (60,205,251) and
 * the hint (251,100,50). When in addition no pickup holds (60,205,251), the player becomes
 * (251,100,50) and the hint is cleared. The values match the three Rotator15 writes, so equality
 * can succeed.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour15 : MonoBehaviour
{


	public Text timeText;
	public Image img;

	Renderer rend;

	/// <summary>
	/// These are looked up once by name in Start. Each must exist and be active then, or its field
	/// stays null and Update throws.
	/// </summary>
	private GameObject p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16;

	void Start()
	{
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		// This is the same Color.red that Rotator15 writes, which lets the first check recognise
		// red pickups exactly.
		rend.material.color = Color.red;
		img.color = new Color32 (60, 205, 251, 255);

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
		// The check is true only when none of the sixteen pickups is red. Example: with PickUp2
		// and PickUp9 red, it stays false until both change colour.
		if(p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.red)
		{
			rend.material.color = new Color32(60, 205, 251, 255);
			img.color = new Color32(251, 100, 50, 255);
		}

		// The check is guarded by the player's current colour, so it only ever follows the first
		// stage. Because the first check reruns each frame once red is gone, it sets (60,205,251)
		// again. This check, once no pickup has (60,205,251), then replaces it with (251,100,50)
		// in the same frame.
		if (rend.material.color == new Color32(60, 205, 251, 255) && p1.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255) && p2.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255) && p3.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255) && p4.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255) && p5.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255) && p6.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255) && p7.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255)&& p8.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255)&& p9.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255)&& p10.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255)&& p11.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255)&& p12.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255)&& p13.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255)&& p14.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255)&& p15.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255)&& p16.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32(60, 205, 251, 255)) 
		{
			rend.material.color = new Color32 (251, 100, 50, 255);
			img.color = Color.clear;
		}
	}
}

/*
 * Steps the object it sits on through three colours, orange, then magenta, then green, as the
 * tracked pickups lose each colour. Start caches this object's Renderer and sixteen pickups found
 * by name, paints the ball orange and shows magenta on the Image as the next colour. Every frame,
 * Update reads each pickup's "_Color" and runs two checks in a fixed order. The first moves the
 * ball on when no orange pickup is left. The second moves it on again when no magenta pickup is
 * left.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour3 : MonoBehaviour {

    public Text timeText;
    /// <summary>
    /// Its material colour is both what the player sees and the stage marker that the second check
    /// in Update reads.
    /// </summary>
    Renderer rend;
	/// <summary>
	/// Previews the colour the ball takes next, and is set to Color.clear once no stage is left.
	/// </summary>
	public Image img;

	/// <summary>
	/// Resolved once in Start and then read every frame; Update holds no other list of pickups.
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
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
		// The same Color32 literal is rebuilt in the first check in Update, so a pickup given this
		// value converts to the same Color and compares equal to it.
		rend.material.color = new Color32 (254, 161, 0, 1);
		img.color = Color.magenta;

		// Each of the sixteen names must resolve to an active object with a Renderer, because
		// GameObject.Find returns null otherwise and Update dereferences every field without a
		// check.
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
	void Update () {
		// True only when no pickup is orange. The && chain stops at the first orange one, so while
		// PickUp is orange nothing further is read. Once the last orange pickup is gone this stays
		// true and runs again every frame.
		if (p1.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p2.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p3.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p4.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p5.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p6.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p7.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p8.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p9.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p10.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p11.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p12.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p13.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p14.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p15.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1) &&
		    p16.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != new Color32 (254, 161, 0, 1)) {
			// The ball takes the colour the Image was previewing, and the Image moves on to the
			// green preview.
			rend.material.color = Color.magenta; 
			img.color = new Color32 (166, 254, 50, 100);
		}

		// This holds only once the ball is magenta. If no magenta pickups are left, the ball goes
		// from orange to green in the frame its last orange pickup is gone.
		if (rend.material.color == Color.magenta && p1.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p2.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p3.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p4.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p5.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p6.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p7.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p8.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p9.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p10.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p11.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p12.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p13.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p14.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p15.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta &&
		    p16.gameObject.GetComponent<Renderer> ().material.GetColor ("_Color") != Color.magenta) {
			    // This check runs after the first one in the same frame, so it overwrites the
			    // magenta that the first check reapplies every frame. Example: with no orange or
			    // magenta pickups left, each frame first sets magenta and then green, and the ball
			    // stays green. Swapping the two checks would leave it magenta.
			    rend.material.color = new Color32 (166, 254, 50, 100);
				// Clearing the Image shows that no colour is left to preview.
				img.color = Color.clear; 
			}
	}
	
}

/*
 * Steps the player's colour through yellow, green and red, while the UI image goes green, red,
 * then clear. Start sets both colours and looks up sixteen pickups by name. Every frame, Update
 * reads each pickup's "_Color" and moves the player on once no pickup of its current colour is
 * left. It depends on the player controller painting each collected pickup white, so that pickup
 * no longer counts as yellow or green.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour : MonoBehaviour {
	public Text timeText;
	public Image img;
	Renderer rend;
	/// <summary>
	/// These references stay valid after the pickups are deactivated, so Update can still read
	/// their colours.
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
		rend.material.color = Color.yellow;
		img.color = Color.green;
		// GameObject.Find only returns active objects, so this lookup has to run before any pickup
		// is collected. Each name must exist, because Update reads all sixteen every frame without
		// a null check.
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

		// True once no pickup is yellow. If no pickup was ever yellow, this already holds on the
		// first frame and the yellow stage is skipped.
		if (p1.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow && p2.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow && p3.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow
		&& p4.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow && p5.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow && p6.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow
		&& p7.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow && p8.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow && p9.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow
		&& p10.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow && p11.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow && p12.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow
		&& p13.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow && p14.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow && p15.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow
		&& p16.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.yellow)
	{
			rend.material.color = Color.green;
			img.color = Color.red;
		}
		// This block must follow the first one. Once yellow is gone, the first block sets the
		// player to green again every frame, and this one turns it red again in the same Update.
		// With all yellow and green pickups taken, each frame goes green then red, so red is what
		// gets drawn.
		if (rend.material.color == Color.green && p1.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green && p2.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green && p3.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green
			&& p4.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green && p5.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green && p6.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green
			&& p7.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green && p8.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green && p9.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green
			&& p10.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green && p11.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green && p12.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green
			&& p13.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green && p14.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green && p15.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green
			&& p16.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != Color.green)
		{
				rend.material.color = Color.red;
				img.color = Color.clear;
		}
	}
}

/*
 * Paints the object it sits on with one of the three PlayerColour3 colours at random, then spins
 * it steadily.
 */
using UnityEngine;

public class Rotator3 : MonoBehaviour {

	int randNum;
	Renderer rend;

	// Use this for initialization
	void Start () {
		// Random.Range with int arguments excludes the maximum, so the result is 0, 1 or 2 and one
		// branch always runs.
		randNum = Random.Range (0, 3);
		rend = GetComponent<Renderer> ();
		if (randNum == 0) {
			rend.material.color = new Color32 (254, 161, 0, 1);
		}
		else if (randNum == 1) {
			rend.material.color = Color.magenta;
		}
		else if (randNum == 2) {
			rend.material.color = new Color32 (166, 254, 50, 100);
		}
		
	}

	// Update is called once per frame
	void Update () {
		// Scaled by Time.deltaTime, so the object turns 15, 30 and 45 degrees per second.
		transform.Rotate (new Vector3 (15,30,45) * Time.deltaTime);
	}
}

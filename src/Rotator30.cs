/*
 * Paints the object it sits on with one of the three PlayerColour30 colours at random, then spins
 * it steadily.
 */
using UnityEngine;

public class Rotator30 : MonoBehaviour {

	int randNum;
	Renderer rend;

	// Use this for initialization
	void Start () {
		// Random.Range with int arguments excludes the maximum, so randNum is 0, 1 or 2.
		randNum = Random.Range (0, 3);
		rend = GetComponent<Renderer> ();
		if (randNum == 0) {
			rend.material.color = new Color32 (150,100,255,255); 
		}
		else if (randNum == 1) {
			rend.material.color = Color.grey;
		}
		else if (randNum == 2) {
			rend.material.color = new Color32 (100,255,130,255); 
		}
		
	}

	// Update is called once per frame
	void Update () {
		// Multiplied by Time.deltaTime so the turn rate is per second, not per frame.
		transform.Rotate (new Vector3 (15,30,45) * Time.deltaTime);
	}
}

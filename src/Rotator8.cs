using UnityEngine;

public class Rotator8 : MonoBehaviour {
	int randNum;
	Renderer rend;

	void Start () {
		// The integer range gives 0, 1 or 2 with equal chance, so each of the three colours can
		// appear.
		randNum = Random.Range (0, 3);
		rend = GetComponent<Renderer> ();
        //generates a random material colour
        if (randNum == 0) {
			// These three values are the same ones PlayerColour8 tests for, so a pick-up's colour
			// can match the player's exactly.
			rend.material.color = new Color32 (50, 140, 20, 1);
		} else if (randNum == 1) {
			rend.material.color = Color.red;
		} else if (randNum == 2) {
			rend.material.color = Color.blue;
		}
	}

	// Update is called once per frame
	void Update () {

		transform.Rotate (new Vector3 (15, 30, 45) * Time.deltaTime);

	}
}

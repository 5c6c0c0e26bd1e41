using UnityEngine;

public class Rotator9 : MonoBehaviour {
	int randNum;
	Renderer rend;

	void Start () {
		// The integer overload excludes 3, so each of the three colours is equally likely.
		randNum = Random.Range (0, 3);
		rend = GetComponent<Renderer> ();
        //generates a random material colour
        if (randNum == 0) {
			// These must stay equal to the colours PlayerColour9 compares against, or pick-ups
			// will never match the player.
			rend.material.color = Color.cyan;
		} else if (randNum == 1) {
			rend.material.color = Color.yellow;
		} else if (randNum == 2) {
			rend.material.color = new Color32 (250,150,100,255);
		}
	}

	// Update is called once per frame
	void Update () {

		transform.Rotate (new Vector3 (15, 30, 45) * Time.deltaTime);

	}
}

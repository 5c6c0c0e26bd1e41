using UnityEngine;

/// <summary>
/// Pickup spinner for the PlayerColour29 level, with a random pick from its three colours.
/// </summary>
public class Rotator29 : MonoBehaviour {

	int randNum;
	Renderer rend;

	// Use this for initialization
	void Start () {
		// The upper bound is exclusive, so the result is 0 to 2 and one of the three colours is
		// always set.
		randNum = Random.Range (0, 3);

		rend = GetComponent<Renderer>();
		if (randNum == 0) {
			rend.material.color = Color.cyan;
		} else if (randNum == 1) {
			rend.material.color = Color.yellow;
		} else if (randNum == 2) {
			rend.material.color = new Color32 (250, 150, 100, 255);
		}

	}

	// Update is called once per frame
	void Update () {
		// Degrees per second on each axis, scaled by frame time so the spin speed does not depend
		// on frame rate.
		transform.Rotate (new Vector3(15,30,45) * Time.deltaTime);
	}
}

using UnityEngine;

/// <summary>
/// Pickup spinner for the PlayerColour28 level, with a random pick from its three colours.
/// </summary>
public class Rotator28 : MonoBehaviour {

	int randNum;
	Renderer rend;

	// Use this for initialization
	void Start () {
		randNum = Random.Range (0, 3);

		rend = GetComponent<Renderer>();
		if (randNum == 0) {
			// The Color32 converts to float channels; PlayerColour28 builds the same Color32 when
			// it compares, so the two values stay equal.
			rend.material.color = new Color32 (50, 140, 20, 1);
		} else if (randNum == 1) {
			rend.material.color = Color.red;
		} else if (randNum == 2) {
			rend.material.color = Color.blue;
		}

	}

	// Update is called once per frame
	void Update () {
		// Degrees per second on each axis, scaled by frame time so the spin speed does not depend
		// on frame rate.
		transform.Rotate (new Vector3(15,30,45) * Time.deltaTime);
	}
}

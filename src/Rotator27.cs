/*
 * Gives a pickup one of three colours at random on Start and spins it each frame.
 */
using UnityEngine;

public class Rotator27 : MonoBehaviour {

	int randNum;
	Renderer rend;

	void Start () {
		// The int overload excludes the upper bound, so randNum is 0, 1 or 2.
		randNum = Random.Range (0, 3);

		rend = GetComponent<Renderer>();
		if (randNum == 0) {
			rend.material.color = new Color32 (190, 80, 25, 255);
		} else if (randNum == 1) {
			rend.material.color = new Color32 (130, 190, 240, 255);
		} else if (randNum == 2) {
			rend.material.color = new Color32 (125, 255, 125, 255);
		}

	}

	// Update is called once per frame
	void Update () {
		transform.Rotate (new Vector3(15,30,45) * Time.deltaTime);
	}
}

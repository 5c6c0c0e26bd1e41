/*
 * Gives its object one of three colours at random on start and turns it every frame.
 */
using UnityEngine;

public class Rotator15 : MonoBehaviour {

	int randNum;

	Renderer rend;

	void Start()
	{
		randNum = Random.Range (0, 3);
		rend = GetComponent<Renderer> ();
		if (randNum == 0) {
			rend.material.color = new Color32 (60, 205, 251, 255);
		} else if (randNum == 1) {
			rend.material.color = Color.red;
		} else if (randNum == 2) {
			rend.material.color = new Color32 (251, 100, 50, 255);
		}
	}

	void Update(){
		// Scaling by deltaTime gives 15, 30 and 45 degrees per second at any frame rate.
		transform.Rotate (new Vector3 (15, 30, 45) * Time.deltaTime);
	}
}

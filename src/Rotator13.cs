/*
 * Colours an object at random from three values at start and spins it about all three axes.
 */
using UnityEngine;

public class Rotator13 : MonoBehaviour {

	int randNum;

	Renderer rend;

	void Start()
	{
		// Integer Range excludes 3, so every roll takes one branch.
		randNum = Random.Range (0, 3);
		rend = GetComponent<Renderer> ();
		if (randNum == 0) {
			rend.material.color = new Color32 (254, 161, 0, 1);
		} else if (randNum == 1) {
			rend.material.color = Color.magenta;
		} else if (randNum == 2) {
			rend.material.color = new Color32 (166, 254, 50, 100);
		}
	}

	void Update(){
		transform.Rotate (new Vector3 (15, 30, 45) * Time.deltaTime);
	}
}

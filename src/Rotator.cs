using UnityEngine;


public class Rotator : MonoBehaviour {

	int randNum;
	Renderer rend;
	// Use this for initialization
	void Start () {
		// The integer overload excludes the upper bound, so this gives 0, 1 or 2, one for each
		// colour.
		randNum = Random.Range (0, 3);
		rend = GetComponent<Renderer> ();
		if (randNum == 0) {
			rend.material.color = Color.red;
		}
		else if (randNum == 1) {
			rend.material.color = Color.green;
		}
		else if (randNum == 2) {
			rend.material.color = Color.yellow;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Scaling by deltaTime makes this 15, 30 and 45 degrees per second at any frame rate.
		transform.Rotate (new Vector3 (15, 30, 45) * Time.deltaTime);
	}
}

using UnityEngine;

/// <summary>
/// Gives a pickup red, yellow or green at random and then spins it.
/// </summary>
public class Rotator31 : MonoBehaviour {

	int randNum;
	Renderer rend;

	// Use this for initialization
	void Start () {
		// The int overload excludes the upper bound, so the result is 0, 1 or 2.
		randNum = Random.Range (0, 3);
		rend = GetComponent<Renderer> ();
		if (randNum == 0) {
			rend.material.color = Color.red;
		}
		else if (randNum == 1) {
			rend.material.color = Color.yellow;
		}
		else if (randNum == 2) {
			rend.material.color = Color.green;
		}
		
	}

	// Update is called once per frame
	void Update () {
		// Scaling by deltaTime gives a constant rotation in degrees per second.
		transform.Rotate (new Vector3 (15,30,45) * Time.deltaTime);
	}
}

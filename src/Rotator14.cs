/*
 * Paints its object one of three colours chosen at random once, then keeps it rotating.
 */
using UnityEngine;

public class Rotator14 : MonoBehaviour {

	int randNum;

	Renderer rend;

	void Start()
	{
		// Range(0, 3) yields 0, 1 or 2, one per branch below.
		randNum = Random.Range (0, 3);
		rend = GetComponent<Renderer> ();
		if (randNum == 0) {
			rend.material.color = new Color32 (143, 0, 254, 1);
		} else if (randNum == 1) {
			rend.material.color = new Color32 (166, 254, 50, 100);
		} else if (randNum == 2) {
			rend.material.color = Color.white;
		}
	}

	void Update(){
		transform.Rotate (new Vector3 (15, 30, 45) * Time.deltaTime);
	}
}

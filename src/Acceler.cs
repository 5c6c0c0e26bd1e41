using UnityEngine;

public class Acceler : MonoBehaviour {

	public float Speed;
	private Rigidbody rb;
	public bool isFlat = true;
	public bool isVert = true;

	// Use this for initialization	
	void Start () {
		// Start runs once, so the Rigidbody must already be on this object when the scene starts.
		rb = GetComponent<Rigidbody> ();
	}
	
	// Update is called once per frame
	void Update () {

		Vector3 move = Input.acceleration;

		if(isFlat)
		{
			// With isFlat, the tilt vector is turned 90 degrees about X before the isVert turn is
			// applied.
			move = Quaternion.Euler (90, 0, 0) * move;
		}

		if(isVert)
		{
			move = Quaternion.Euler (0, 0, 90) * move;
		}

		rb.AddForce (Input.acceleration * 10f);

		// ==== draw log ==== //
		Debug.DrawRay (transform.position + Vector3.up, move, Color.cyan);

	}
}

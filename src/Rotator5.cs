/*
 * Gives this object one of three colours at random on start, Color32(60, 205, 251, 255), red or
 * Color32(251, 100, 50, 255), then spins it at a frame-rate-independent rate each frame.
 */
using UnityEngine;

public class Rotator5 : MonoBehaviour {

    int randNum;
    Renderer rend;

	// Use this for initialization
	void Start () {

        // The upper bound 3 is exclusive, giving 0 to 2, one per branch below.
        randNum = Random.Range(0, 3);
        rend = GetComponent<Renderer>();

        if (randNum == 0)
        {
            rend.material.color = new Color32(60, 205, 251, 255);
        }

        if (randNum == 1)
        {
            rend.material.color = Color.red;
        }

        if (randNum == 2)
        {
            rend.material.color = new Color32(251, 100, 50, 255);
        }
    }
	
	// Update is called once per frame
	void Update ()
    {
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}

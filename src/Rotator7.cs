/*
 * Gives the object one of three random colours at start and spins it continuously.
 */
using UnityEngine;



public class Rotator7 : MonoBehaviour {
	int randNum;
	Renderer rend;

	void Start()
    {
        // The integer Random.Range excludes its upper bound, so randNum is 0, 1 or 2 and exactly
        // one branch runs.
        randNum = Random.Range(0, 3);
        rend = GetComponent<Renderer>();
        //generates a random material colour
        if (randNum == 0)
        {
            rend.material.color = new Color32(190, 80, 25, 255);
        }
        else if (randNum == 1)
        {
            rend.material.color = new Color32(130, 190, 240, 255);
        }
        else if (randNum == 2)
        {
            rend.material.color = new Color32(125, 255, 125, 255);
        }
    }


	void Update () {
		transform.Rotate (new Vector3 (15, 30, 45) * Time.deltaTime);

	}
}

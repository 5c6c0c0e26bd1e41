/*
 * Gives a pickup one of three colours at random and spins it each frame. Random.Range(0, 3) on
 * ints yields 0, 1 or 2, so every branch can run.
 */
using UnityEngine;

public class Rotator10 : MonoBehaviour {

    int randNum;

    Renderer rend;

    // Use this for initialization
    void Start () {

        randNum = Random.Range(0, 3);

        rend = GetComponent<Renderer>();

        if (randNum == 0)
        {
            rend.material.color = new Color32(150, 100, 255, 255);
        }

        else if (randNum == 1)
        {
            rend.material.color = Color.grey;
        }

        else if (randNum == 2)
        {
            rend.material.color = new Color32(100, 255, 130, 255);
        }

    }
	
	// Update is called once per frame
	void Update () {
        // Spins 15, 30 and 45 degrees per second about x, y and z.
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
	}
}

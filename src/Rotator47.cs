/*
 * Gives this pickup one of PlayerColour47's four stage colours at random in Start, and spins it
 * 15, 30 and 45 degrees per second about x, y and z.
 */
using UnityEngine;

public class Rotator47 : MonoBehaviour {
    int randNum;
    Renderer rend;

    // Use this for initialization
    void Start () {
        // Int Range excludes 4, so every branch below is reachable.
        randNum = Random.Range(0, 4);
        rend = GetComponent<Renderer>();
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
        else if (randNum == 3)
        {
            rend.material.color = Color.blue;
        }


    }
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(new Vector3(15,30,45) * Time.deltaTime);
	}
}

/*
 * Gives this pickup one of PlayerColour46's four stage colours at random in Start, and spins it
 * 15, 30 and 45 degrees per second about x, y and z.
 */
using UnityEngine;

public class Rotator46 : MonoBehaviour {
	int randNum;
	Renderer rend;

    // Use this for initialization
    void Start () {
		 // Int Range excludes 4, so every branch below is reachable.
		 randNum = Random.Range(0, 4);
	        rend = GetComponent<Renderer>();
	        if (randNum == 0)
	        {
	            rend.material.color = new Color32(210, 155, 122, 255);
	        }
	        else if (randNum == 1)
	        {
	            rend.material.color = Color.grey;
	        }
	        else if (randNum == 2)
	        {
	            rend.material.color = new Color32(55,140,15,255);
	        }
	        else if (randNum == 3)
	        {
	            rend.material.color = Color.white;
	        }

	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(new Vector3(15,30,45) * Time.deltaTime);
	
	}
}

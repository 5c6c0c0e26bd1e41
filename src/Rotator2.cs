/*
 * Gives the object yellow, magenta or cyan at random on start, the colours PlayerColour2 moves
 * through, then spins it by 15, 30 and 45 degrees per second.
 */
using UnityEngine;

public class Rotator2 : MonoBehaviour
{
    int randNum;
    private Renderer rend;
    void Start(){
        randNum = Random.Range(0, 3);
        rend = GetComponent<Renderer>();
    if (randNum == 0) {
	rend.material.color = Color.yellow;
	} else if (randNum == 1) {
		rend.material.color = Color.magenta;
	} else if (randNum == 2) {
		rend.material.color = Color.cyan;
	}	
	}
    // Update is called once per frame
    void Update()
    {
		transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime); 
    }
} 

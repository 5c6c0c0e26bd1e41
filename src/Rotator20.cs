/*
 * Picks one of the purple, grey or green colours at random in Start, the same three colours
 * PlayerColour20 steps through, then rotates the object 15, 30 and 45 degrees per second about x,
 * y and z.
 */
using UnityEngine;

public class Rotator20 : MonoBehaviour
{
    int randNum;
    private Renderer rend;
    void Start(){
        randNum = Random.Range(0, 3);
        rend = GetComponent<Renderer>();
    if (randNum == 0) {
	rend.material.color = new Color32(150, 100, 255, 255);
	} else if (randNum == 1) {
		rend.material.color = Color.grey;
	} else if (randNum == 2) {
		rend.material.color = new Color32(100, 255, 130, 255);
	}	
	}
    // Update is called once per frame
    void Update()
    {
		transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime); 
    }
} 

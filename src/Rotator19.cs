/*
 * Paints the object cyan, yellow or the orange tone at random in Start, the three colours
 * PlayerColour19 steps through, then spins it 15, 30 and 45 degrees per second about x, y and z.
 */
using UnityEngine;

public class Rotator19 : MonoBehaviour
{
    int randNum;
    private Renderer rend;
    void Start(){
        randNum = Random.Range(0, 3);
        rend = GetComponent<Renderer>();
    if (randNum == 0) {
	rend.material.color = Color.cyan;
	} else if (randNum == 1) {
		rend.material.color = Color.yellow;
	} else if (randNum == 2) {
		rend.material.color = new Color32(250, 150, 100, 255);
	}	
	}
    // Update is called once per frame
    void Update()
    {
		transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime); 
    }
} 

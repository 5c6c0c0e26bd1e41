/*
 * Gives an object one of four random colours at Start and spins it each frame by 15, 30 and 45
 * degrees per second about x, y and z, scaled by frame time.
 */
using UnityEngine;
using UnityEngine.UI;

public class Rotator50 : MonoBehaviour {
	
	int randNum;
	
	private Renderer rend;
	
	void Start () {
		
		
		// The int overload excludes the upper bound, so randNum is 0 to 3 and each branch below
		// can be taken.
		randNum = Random.Range(0, 4);
		
		rend = GetComponent<Renderer>();
		
		if(randNum == 0){
		rend.material.color = new Color32(150,100,255,255);
		} else
		if(randNum == 1){
		rend.material.color = Color.grey;
		} else
		if(randNum == 2){
		rend.material.color = new Color32(100,255,130,255);
		} else
		if(randNum == 3){
		rend.material.color = Color.red;
		}
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
		
	}
}

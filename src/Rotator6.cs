/*
 * Gives an object one of three random colours at Start and spins it each frame by 15, 30 and 45
 * degrees per second about x, y and z.
 */
using UnityEngine;
using UnityEngine.UI;

public class Rotator6 : MonoBehaviour {
	
	int randNum;
	
	private Renderer rend;
	
	void Start () {
		
		
		// The int overload excludes the maximum, so randNum is 0, 1 or 2.
		randNum = Random.Range(0, 3);
		
		rend = GetComponent<Renderer>();
		
		if(randNum == 0){
		rend.material.color = new Color32(210,155,122,255);
		} else
		if(randNum == 1){
		rend.material.color = Color.grey;
		} else
		if(randNum == 2){
		rend.material.color = new Color32(55,140,15,255);
		}
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
		
	}
}

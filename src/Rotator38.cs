using UnityEngine;

/// <summary>
/// Colours this object with one of the three PlayerColour38 values and rotates it at a fixed rate.
/// </summary>
public class Rotator38 : MonoBehaviour
{
    int randNum;
	Renderer rend;
    void Start ()
    {
        // The int overload returns 0, 1 or 2 only.
        randNum = Random.Range(0,3);

		//change this object's color depending on the random number generated
		rend = GetComponent<Renderer>();
		if (randNum == 0)
		{
			// Alpha 1 here must stay equal to the value in PlayerColour38, or that comparison
			// never matches.
			rend.material.color = new Color32(50, 140, 20, 1);
		}
		else if (randNum == 1)
		{
			rend.material.color = Color.red;
		}
		else if (randNum == 2)
		{
			rend.material.color = Color.blue;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
        //rotating objects
        transform.Rotate(new Vector3(15, 30, 45)*Time.deltaTime);
	}
}

using UnityEngine;

/// <summary>
/// Gives each pick-up one of the three colours PlayerColour36 tests for, then spins it.
/// </summary>
public class Rotator36 : MonoBehaviour
{
    int randNum;
	Renderer rend;
    void Start ()
    {
        // The int overload excludes the upper bound, so randNum is 0, 1 or 2 and one of the
        // branches below always runs.
        randNum = Random.Range(0,3);

		//change this object's color depending on the random number generated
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
			rend.material.color = new Color32(55, 140, 15, 255);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
        //rotating objects
        transform.Rotate(new Vector3(15, 30, 45)*Time.deltaTime);
	}
}

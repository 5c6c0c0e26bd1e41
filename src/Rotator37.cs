using UnityEngine;

/// <summary>
/// Picks one of the three PlayerColour37 colours at random when the object starts.
/// </summary>
public class Rotator37 : MonoBehaviour
{
    int randNum;
	Renderer rend;
    void Start ()
    {
        // Range(0,3) with ints gives 0 to 2. Each value maps to one colour below, so no pick-up is
        // left uncoloured.
        randNum = Random.Range(0,3);

		//change this object's color depending on the random number generated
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
	}
	
	// Update is called once per frame
	void Update ()
	{
        //rotating objects
        transform.Rotate(new Vector3(15, 30, 45)*Time.deltaTime);
	}
}

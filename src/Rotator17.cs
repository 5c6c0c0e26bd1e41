using UnityEngine;

/// <summary>
/// Gives each collectible one of the three colours PlayerColour17 checks for, and keeps it
/// spinning.
/// </summary>
public class Rotator17 : MonoBehaviour
{
    private int randNum;

	private Renderer rend;

	// Use this for initialization
	void Start ()
    {
		// Choosing from three different integers
		randNum = Random.Range(0, 3);

		// Renderer of this game object
		rend = GetComponent<Renderer> ();

		// The three different integers are assigned to a colour and added to the game objects
		if (randNum == 0)
        {
			// The int overload of Random.Range excludes the upper bound, giving 0, 1 or 2, so
			// every branch can occur. These values must stay identical to those in PlayerColour17.
			rend.material.color = new Color32 (190, 80, 25, 255);
		}

        else if (randNum == 1)
        {
			rend.material.color = new Color32 (130, 190, 240, 255);
        }

        else if (randNum == 2)
        {
            rend.material.color = new Color32(125, 255, 125, 255);
        }
	}
	
	// Update is called once per frame
	void Update ()
    {
		// Rotation of each game object in the scene
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
	}
}

using UnityEngine;

/// <summary>
/// Gives each collectible cube one of the three colours PlayerColour16 checks for, then spins it.
/// </summary>
public class Rotator16 : MonoBehaviour
{
    private int randNum;

	private Renderer rend;

	// Use this for initialization
	void Start ()
    {
        // Choosing from three different integers
        randNum = Random.Range (0, 3);

		// Renderer of this game object
		rend = GetComponent<Renderer> ();

        // The three different integers are assigned to a colour and added to the game objects
        if (randNum == 0)
        {
			// Random.Range with int bounds excludes the maximum, so randNum is only ever 0, 1 or
			// 2. These colour values must stay identical to those in PlayerColour16.
			rend.material.color = new Color32 (210, 155, 122, 255);
        }

        else if (randNum == 1)
        {
            rend.material.color = Color.grey;
        }

        else if (randNum == 2)
        {
			rend.material.color = new Color32 (55, 140, 15, 255);
		}
	}
	
	// Update is called once per frame
	void Update ()
    {
		// Rotation of each game object in the scene
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
	}
}

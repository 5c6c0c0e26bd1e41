using UnityEngine;

/// <summary>
/// Gives each collectible one of the three colours PlayerColour18 checks for, and rotates it.
/// </summary>
public class Rotator18 : MonoBehaviour
{
    private int randNum;

	private Renderer rend;

	// Use this for initialization
	void Start ()
    {
		// Selecting one number out of three
		randNum = Random.Range(0, 3);

		// Renderer of this game object
		rend = GetComponent<Renderer>();

		// The three different integers are assigned to a colour and added to the game objects
		if (randNum == 0)
        {
			// randNum is 0, 1 or 2, since the int Range excludes 3. This Color32, alpha 1
			// included, must stay identical to the one in PlayerColour18.
			rend.material.color = new Color32 (50, 140, 20, 1);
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
		// Rotation of each game object in the scene
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
	}
}

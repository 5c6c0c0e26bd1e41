using UnityEngine;

/// <summary>
/// Moves the enemy back and forth along the straight line from Pos1 to Pos2.
/// </summary>
public class EnemyMove17 : MonoBehaviour
{
    public Vector3 Pos1;
    public Vector3 Pos2;

    /// <summary>
    /// Sets how long one leg of the trip takes: 1 / speed seconds. At 1.0 a leg takes one second,
    /// and at 2.0 half a second.
    /// </summary>
    public float speed = 1.0f;     // Speed of the enemy object

	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
        // If the speed of the scene is more than zero the enemy game object can move
        if (StartScript.Speed > 0)
        {
            // Movement of the enemy object
            transform.position = Vector3.Lerp(Pos1, Pos2, Mathf.PingPong(Time.time * speed, 1.0f));
        }
	}
}

using UnityEngine;

/// <summary>
/// Spins a pickup and gives it one of three colours at random, chosen once at start and never
/// changed afterwards.
/// </summary>
public class Rotator32 : MonoBehaviour
{
    
    int randNum;
    Renderer rend;

    // Start is called before the first frame update
    void Start()
    {

        // The int overload of Random.Range excludes its upper bound, so this yields 0, 1 or 2 and
        // exactly one branch below always runs.
        randNum = Random.Range(0, 3);

        rend = GetComponent<Renderer>();
        if (randNum == 0)
        {
            rend.material.color = Color.yellow;
        }
        else if (randNum == 1)
        {
            rend.material.color = Color.magenta;
        }
        else if (randNum == 2)
        {
            rend.material.color = Color.cyan;
        }
    }


    // Update is called once per frame
    void Update()
    {
        // Scaling by deltaTime makes the spin degrees per second, so it runs at the same speed at
        // any frame rate.
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);

    }
}

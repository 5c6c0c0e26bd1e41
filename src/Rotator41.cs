/*
 * Colours the object at random from red, yellow, green and blue when it starts, then turns it
 * about all three axes at a steady rate.
 */
using UnityEngine;

public class Rotator41 : MonoBehaviour {

    int randNum;
    Renderer rend;

    void Start()
    {
        // The int overload excludes 4, so the values are 0 to 3, one per branch.
        randNum = Random.Range(0, 4);

        rend = GetComponent<Renderer>();

        if (randNum == 0)
        {
            rend.material.color = Color.red;
        }
        else if (randNum == 1)
        {
            rend.material.color = Color.yellow;
        }
        else if (randNum == 2)
        {
            rend.material.color = Color.green;
        }
        else if (randNum == 3)
        {
            rend.material.color = Color.blue;
        }
    }

    void Update ()
    {

        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}

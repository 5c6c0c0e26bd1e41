/*
 * Picks red, yellow or green at random for this object's material, then spins it steadily.
 */
using UnityEngine;

public class Rotator11 : MonoBehaviour
{

    int randNum;

    Renderer rend;

    // Use this for initialization
    void Start()
    {

        // The int overload excludes 3, so the value is 0, 1 or 2.
        randNum = Random.Range(0, 3);

        rend = GetComponent<Renderer>();
        

        if (randNum == 0)
        {
            rend.material.color = Color.red;
        }

        else if(randNum == 1)
        {
            rend.material.color = Color.yellow;
        }

        else if (randNum == 2)
        {
            rend.material.color = Color.green;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Scaling by deltaTime keeps the spin at a fixed rate per second.
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}

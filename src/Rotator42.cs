/*
 * Gives the object a random choice of yellow, magenta, cyan or gray at start and spins it every
 * frame.
 */
using UnityEngine;

public class Rotator42 : MonoBehaviour {

    int randNum;
    Renderer rend;

    void Start()
    {
        randNum = Random.Range(0, 4);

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
        else if (randNum == 3)
        {
            rend.material.color = Color.gray;
        }
    }

    void Update ()
    {

       // At 60 fps, deltaTime ≈ 0.0167, which gives about 0.25, 0.5 and 0.75 degrees per frame.
       transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}

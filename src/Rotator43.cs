/*
 * Gives the object a random one of four colours at start, two of them Color32 values, and spins it
 * every frame.
 */
using UnityEngine;

public class Rotator43 : MonoBehaviour {

    int randNum;
    Renderer rend;

    void Start()
    {
        randNum = Random.Range(0, 4);

        rend = GetComponent<Renderer>();

        if (randNum == 0)
        {
            // Alpha byte 1 is kept in this colour, and PlayerColour43 compares all four channels
            // against it.
            rend.material.color = new Color32(254, 161, 0, 1);
        }
        else if (randNum == 1)
        {
            rend.material.color = Color.magenta;
        }
        else if (randNum == 2)
        {
            rend.material.color = new Color32(166, 254, 50, 100);
        }
        else if (randNum == 3)
        {
            rend.material.color = Color.white;
        }
    }

    void Update ()
    {

        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}

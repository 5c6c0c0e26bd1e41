using UnityEngine;

/// <summary>
/// Gives a pickup light blue, red or orange-red, the colours used by PlayerColour35. The choice is
/// fixed once at start.
/// </summary>
public class Rotator35 : MonoBehaviour
{
    int randNum;
    Renderer rend;

    // Start is called before the first frame update
    void Start()
    {

        // The upper bound is exclusive, so the result is 0, 1 or 2 and every pickup always gets
        // one of the three colours.
        randNum = Random.Range(0, 3);

        rend = GetComponent<Renderer>();
        if (randNum == 0)
        {
            rend.material.color = new Color32(60, 205, 251, 255);

        }
        else if (randNum == 1)
        {
            rend.material.color = Color.red;

        }
        else if (randNum == 2)
        {
            rend.material.color = new Color32(251, 100, 50, 255);
        }
    }


    // Update is called once per frame
    void Update()
    {
        // Scaled by frame time, so the rotation is in degrees per second regardless of frame rate.
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);

    }
}

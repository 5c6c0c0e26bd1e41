using UnityEngine;

/// <summary>
/// Gives a pickup orange, magenta or green, the colours a player steps through in PlayerColour34.
/// The choice is made once at start.
/// </summary>
public class Rotator33 : MonoBehaviour
{
    int randNum;
    Renderer rend;

    // Start is called before the first frame update
    void Start()
    {

        // The upper bound is excluded, so the result is 0 to 2 and exactly one colour is always
        // assigned.
        randNum = Random.Range(0, 3);

        rend = GetComponent<Renderer>();
        if (randNum == 0)
        {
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
    }


    // Update is called once per frame
    void Update()
    {
        // Rotation is in degrees per second because it is scaled by frame time.
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);

    }
}

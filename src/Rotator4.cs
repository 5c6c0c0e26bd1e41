using UnityEngine;

/// <summary>
/// Pickup for the purple, green and white level, with one random colour given once in Start.
/// </summary>
public class Rotator4 : MonoBehaviour
{
    int randNum;
    Renderer rend;

    // Start is called before the first frame update
    void Start()
    {
        //makes gameobject purple, green or white
        randNum = Random.Range(0, 3);

        rend = GetComponent<Renderer>();

        if (randNum == 0)
        {
            // This colour, alpha 1 included, must equal the one PlayerColour4 tests for.
            rend.material.color = new Color32(143, 0, 254, 1);
        }

        else if (randNum == 1)
        {
            // This colour, alpha 100 included, must equal the one PlayerColour4 tests for.
            rend.material.color = new Color32(166, 254, 50, 100);
        }

        else if (randNum == 2)
        {
            rend.material.color = Color.white;
        }
    }

    // Update is called once per frame
    void Update()
    {
        //rotates gameobject
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}

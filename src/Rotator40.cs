using UnityEngine;

/// <summary>
/// Pickup for the grey, purple and green level, coloured at random once and rotated every frame.
/// </summary>
public class Rotator40 : MonoBehaviour
{
    int randNum;
    Renderer rend;

    // Start is called before the first frame update
    void Start()
    {
        //makes gameobject purple, grey or green
        randNum = Random.Range(0, 3);

        rend = GetComponent<Renderer>();

        if (randNum == 0)
        {
            // This purple and the green below must keep the same bytes as PlayerColour40, because
            // it tests them with exact equality.
            rend.material.color = new Color32(150, 100, 255, 255);
        }

        else if (randNum == 1)
        {
            rend.material.color = Color.grey;
        }

        else if (randNum == 2)
        {
            rend.material.color = new Color32(100, 255, 130, 255);
        }
    }

    // Update is called once per frame
    void Update()
    {
        //rotates gameobject
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}

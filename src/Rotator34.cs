using UnityEngine;

/// <summary>
/// Gives a pickup purple, green or white, matching the PlayerColour34 stages. The colour is fixed
/// after start.
/// </summary>
public class Rotator34 : MonoBehaviour
{
    int randNum;
    Renderer rend;

    // Start is called before the first frame update
    void Start()
    {

        // The integer range excludes 3, so the values are 0, 1 or 2 and one branch always sets a
        // colour.
        randNum = Random.Range(0, 3);

        rend = GetComponent<Renderer>();
        if (randNum == 0)
        {
            rend.material.color = new Color32(143, 0, 254, 1);
        }
        else if (randNum == 1)
        {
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
        // Multiplying by deltaTime keeps the spin rate in degrees per second at any frame rate.
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);

    }
}
